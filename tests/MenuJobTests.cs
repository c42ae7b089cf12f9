/*
 * Tests for the menu scene: each builds a MenuScene, advances it with Scenes.run or drives it with
 * Scenes.tap and Host.SetPointer, then checks icon state, transforms or the lines in the log. The
 * TestBase constructor clears PlayerPrefs and the log for each test, so preferences set at the
 * start of a test feed only that test.
 */
using UnityEngine;
using Xunit;

/// <summary>The menu jobs, each run from its start in the menu scene.</summary>
public class MenuJobTests : TestBase {
	[Fact]
	public void missionIconsShowTitleGameTypeAndStars () {
		PlayerPrefs.SetString("selectedVehicle", "Honda CRV");
		// A saved count of 2 for level 0 of the selected vehicle is expected to show stars[1] but
		// not stars[2].
		PlayerPrefs.SetInt("stars Honda CRV 0", 2);
		MenuScene menu = new MenuScene();
		Scenes.run(1);
		MissionObjectScript icon = menu.icons[0];
		Assert.Equal("City Race", icon.iconTitle.text);
		Assert.True(icon.raceIcon.activeSelf);
		Assert.False(icon.offroadIcon.activeSelf);
		Assert.False(icon.lockIcon.activeSelf);
		Assert.True(icon.stars[1].activeSelf);
		Assert.False(icon.stars[2].activeSelf);
		Assert.True(menu.icons[1].offroadIcon.activeSelf);
		Assert.Equal("Mud Trail", menu.icons[1].iconTitle.text);
	}

	[Fact]
	public void tapOnAnOpenMissionOrItsBackgroundOpensTheLevel () {
		MenuScene menu = new MenuScene();
		Scenes.run(1);
		Scenes.tap(menu.backgrounds[0].gameObject);
		// Comparing the whole log proves the tap writes only the click sound and the level0 load,
		// with nothing before them.
		Assert.Equal("Sound buttonClick2" + System.Environment.NewLine + "Loading scene level0" + System.Environment.NewLine, log);
		// Icon 2 is locked for a vehicle without saved stars, so it opens only with every level
		// unlocked.
		GameSettings.unlockAll = true;
		Scenes.tap(menu.icons[2].gameObject);
		Assert.Equal(2, GameManager.currentLevelId);
		Assert.Equal(1, count("Loading scene level2"));
	}

	[Fact]
	public void missionBackgroundPulsesScaleAndColour () {
		MenuScene menu = new MenuScene();
		Transform background = menu.backgrounds[0].transform;
		Scenes.run(50);
		Assert.True(background.localScale.x < 1f && background.localScale.z < 1f);
		Assert.True(background.GetComponent<MeshRenderer>().material.color.r < 1f);
		float shrunk = background.localScale.x;
		// After shrinking in the first 50 runs, the background must grow again, so the pulse is
		// checked in both directions.
		Scenes.run(150);
		Assert.True(background.localScale.x > shrunk);
	}

	[Fact]
	public void moreAppsButtonOpensThatApp () {
		MenuScene menu = new MenuScene();
		Scenes.tap(menu.tankButton);
		Assert.Equal(1, count("Open app: Tank"));
	}

	[Fact]
	public void dragScrollsTheMissionsUpWithinTheLimitOnly () {
		MenuScene menu = new MenuScene();
		// The pointer stays pressed for 31 steps and moves up 1000 and right 50 each step, far
		// past any limit, so y must stop at 13.5 while x never moves.
		for(int i = 0; i <= 30; i++) {
			Host.SetPointer(50f * i, 1000f * i, true);
			Scenes.run(1);
		}
		Assert.Equal(13.5f, menu.scroller.transform.position.y);
		Assert.Equal(0f, menu.scroller.transform.position.x);
	}

	[Fact]
	public void modelKeepsTurningAndADragSpeedsIt () {
		MenuScene menu = new MenuScene();
		Scenes.run(10);
		float idle = menu.model.transform.rotation.eulerAngles.y;
		Assert.True(idle > 1f);
		// A fresh menu lets the dragged model start from the same rotation as the idle one;
		// dragging left by 20 a step must end beyond it.
		menu = new MenuScene();
		for(int i = 0; i < 10; i++) {
			Host.SetPointer(-20f * i, 0f, true);
			Scenes.run(1);
		}
		Assert.True(menu.model.transform.rotation.eulerAngles.y > idle + 1f);
	}

	[Fact]
	public void menuWheelTurnsOnZ () {
		MenuScene menu = new MenuScene();
		Scenes.run(1);
		float first = menu.wheel.transform.rotation.eulerAngles.z;
		Scenes.run(1);
		Assert.NotEqual(first, menu.wheel.transform.rotation.eulerAngles.z);
		// Checked to three decimals, so the wheel turns only on z.
		Assert.Equal(0f, menu.wheel.transform.rotation.eulerAngles.x, 3);
	}

	[Fact]
	public void sizePulseGrowsByScaleSizeAndBack () {
		MenuScene menu = new MenuScene();
		float largest = 0f;
		for(int i = 0; i < 60; i++) {
			Scenes.run(1);
			// The largest x scale over 60 steps must pass 1.49, and 30 steps later be at least 0.2
			// below it.
			largest = System.Math.Max(largest, menu.playSign.transform.localScale.x);
		}
		Assert.True(largest > 1.49f);
		Scenes.run(30);
		Assert.True(menu.playSign.transform.localScale.x < largest - 0.2f);
	}
}
