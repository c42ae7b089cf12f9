/*
 * Tests for the menu and game rules: how a mission icon picks its lock and stars, what an icon
 * name that is no level id shows, and which event a retry on level 6 logs.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on: locks, icon names and the training level.</summary>
public class RuleTests : TestBase {
	[Fact]
	public void lockUsesTheSelectedVehicleWhileStarsFallBackToTheSavedOne () {
		// Only lastPlayedVehicle is set, so stars for icon 2 come from Dodge, lighting stars[2],
		// while the icon still reads Locked.
		PlayerPrefs.SetString("lastPlayedVehicle", "Dodge");
		PlayerPrefs.SetInt("stars Dodge 1", 1);
		PlayerPrefs.SetInt("stars Dodge 2", 3);
		MenuScene menu = new MenuScene();
		Scenes.run(1);
		MissionObjectScript icon = menu.icons[2];
		Assert.Equal("Locked", icon.iconTitle.text);
		Assert.True(icon.lockIcon.activeSelf);
		Assert.False(icon.checkpointsIcon.activeSelf);
		Assert.True(icon.stars[2].activeSelf);
		Scenes.tap(menu.backgrounds[2].gameObject);
		// A locked tap logs only the fail sound and loads nothing, leaving the level id at 0.
		Assert.Equal("Sound buttonClickFail" + System.Environment.NewLine, log);
		Assert.Equal(0, GameManager.currentLevelId);
	}

	[Fact]
	public void anIconNameThatIsNoLevelIdShowsLevel0 () {
		MenuScene menu = new MenuScene();
		// With the name "Play" the icon falls back to level 0 and shows it open.
		menu.icons[2].gameObject.name = "Play";
		Scenes.run(1);
		Assert.Equal("City Race", menu.icons[2].iconTitle.text);
		Assert.False(menu.icons[2].lockIcon.activeSelf);
	}

	[Fact]
	public void retryOnTheTrainingLevelIsTrackedByItsScene () {
		PlayerPrefs.SetString("selectedVehicle", "BMW X5");
		// Level id 6 is the training level.
		GameManager.currentLevelId = 6;
		GameScene game = new GameScene();
		game.tap("RetryButton");
		Scenes.run(1);
		Assert.Equal(1, count("Event: Retry Training BMW X5 training"));
	}
}
