using UnityEngine;
using Xunit;

/// <summary>The in-game jobs, each run from its start in the game scene.</summary>
public class GameJobTests : TestBase {
	[Fact]
	public void checkpointMessageTurnsRedThenBackAfter30Frames () {
		GameScene game = new GameScene();
		Scenes.run(1);
		game.gameManager.checkPointInfo = "Checkpoint 2 of 3";
		Scenes.run(1);
		Assert.Equal("Checkpoint 2 of 3", game.checkpointText.text);
		Assert.Equal(Color.red, game.checkpointText.color);
		Scenes.run(29);
		Assert.Equal(Color.red, game.checkpointText.color);
		Scenes.run(1);
		Assert.Equal(new Color(1f, 1f, 1f), game.checkpointText.color);
	}

	[Fact]
	public void gameInfoIsShown () {
		GameScene game = new GameScene();
		game.gameManager.gameInfo = "Collect 3 stars";
		Scenes.run(1);
		Assert.Equal("Collect 3 stars", game.infoText.text);
	}

	[Fact]
	public void deathPopupShowsTheFailureReason1point5SecondsAfterTheEnd () {
		GameScene game = new GameScene();
		Scenes.run(1);
		game.gameManager.doDeathAction("Out of time");
		Scenes.run(80);
		Assert.False(game.popups.deathMenu.activeSelf);
		Scenes.run(20);
		Assert.True(game.popups.deathMenu.activeSelf);
		Assert.Equal("Out of time", game.popups.deathMenu.GetComponent<DeathPopupScript>().failureText.text);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void anchorPinsToTheRightEdgeAndFollowsTheScreenWithinASecond () {
		Host.SetScreen(1600, 1000);
		GameScene game = new GameScene();
		Scenes.run(1);
		Assert.Equal(0.8f, game.anchor.transform.position.x, 4);
		Host.SetScreen(1000, 1000);
		Scenes.run(61);
		Assert.Equal(0.5f, game.anchor.transform.position.x, 4);
	}

	[Fact]
	public void pedalsDriveForwardAndTheGasPedalShrinksWhileHeld () {
		GameScene game = new GameScene();
		for(int i = 0; i < 20; i++) {
			game.pedals.gasPedal();
			Scenes.run(1);
		}
		Assert.Equal(1f, InputManager.forward);
		Assert.Equal(0.8f, game.gasPedal.transform.localScale.x, 2);
		game.pedals.reversePedal();
		Scenes.run(1);
		Assert.Equal(-1f, InputManager.forward);
		Scenes.run(20);
		Assert.Equal(0f, InputManager.forward);
		Assert.Equal(1f, game.gasPedal.transform.localScale.x, 2);
	}

	[Fact]
	public void speedometerOfTheSelectedVehicleIsShownAndAnUnlistedOneGetsTheFourth () {
		PlayerPrefs.SetString("selectedVehicle", "Ford Escape");
		GameScene game = new GameScene();
		Scenes.run(1);
		Assert.True(game.speedometer.speedometer2.activeSelf);
		Assert.False(game.speedometer.speedometer4.activeSelf);
		PlayerPrefs.SetString("selectedVehicle", "Tractor");
		game = new GameScene();
		Scenes.run(1);
		Assert.True(game.speedometer.speedometer4.activeSelf);
		Assert.False(game.speedometer.speedometer2.activeSelf);
	}

	[Fact]
	public void waterEndsTheGameAsLostWhenThePlayerEntersOnly () {
		GameScene game = new GameScene();
		game.water.gameObject.SendMessage("OnTriggerEnter", Scenes.add<Collider>("Rock", null));
		Assert.False(game.gameManager.isGameFinished);
		game.water.gameObject.SendMessage("OnTriggerEnter", game.car);
		Assert.True(game.gameManager.isGameFinished);
		Assert.False(game.gameManager.isWin);
		Assert.Equal("CRASH...", game.gameManager.failureReason);
	}

	[Fact]
	public void pauseOpensThePopupAndStopsTimeUntilContinue () {
		GameScene game = new GameScene();
		Scenes.run(1);
		game.tap("PauseButton");
		Scenes.run(1);
		Assert.True(game.popups.pauseMenu.activeSelf);
		Assert.False(game.popups.inputUI.activeSelf);
		Assert.False(game.speedometer.gameObject.activeSelf);
		Assert.Contains("Playing Music", log);
		Assert.Equal(0f, Time.timeScale);
		game.tap("ContinueButton");
		Scenes.run(2);
		Assert.False(game.popups.pauseMenu.activeSelf);
		Assert.True(game.popups.inputUI.activeSelf);
		Assert.True(game.speedometer.gameObject.activeSelf);
		Assert.Contains("Paused Music", log);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void winShowsThePopupWithTheNextLevelsNameOrAHintAfterTheLast () {
		GameScene game = win(0);
		Assert.True(game.popups.winMenu.activeSelf);
		Assert.True(game.popups.nextLevelButton.activeSelf);
		Assert.Equal("Mud Trail", game.popups.nextLevelButtonText.text);
		Assert.False(game.popups.inputUI.activeSelf);
		Assert.Equal(0f, Time.timeScale);
		game = win(6);
		Assert.True(game.popups.winMenu.activeSelf);
		Assert.False(game.popups.nextLevelButton.activeSelf);
		Assert.Equal("To unlock next car collect more stars...", game.infoText.text);
	}

	private GameScene win (int levelId) {
		GameManager.currentLevelId = levelId;
		GameScene game = new GameScene();
		Scenes.run(1);
		game.gameManager.isWin = true;
		game.gameManager.isGameFinished = true;
		Scenes.run(100);
		return game;
	}

	[Fact]
	public void menuRetryAndNextShowLoadingAndLoadTheirScene () {
		PlayerPrefs.SetString("selectedVehicle", "Honda CRV");
		GameManager.currentLevelId = 2;
		GameScene game = new GameScene();
		game.tap("MenuButton");
		Scenes.run(2);
		Assert.True(game.popups.loadingMenu.activeSelf);
		Assert.Equal(1, count("Loading scene menu"));
		game.tap("RetryButton");
		Scenes.run(2);
		Assert.Equal(1, count("Ad: interstitial"));
		Assert.Equal(1, count("Loading scene level2"));
		Assert.Equal(1, count("Event: Retry Level Honda CRV 2"));
		game.tap("NextButton");
		Scenes.run(2);
		Assert.Equal(3, GameManager.currentLevelId);
		Assert.Equal(1, count("Loading scene level3"));
		Assert.Equal(1, count("Event: Button Next Level"));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void settingsAreSavedOnceAndTheMarkerMovesToTheChosenOption () {
		GameScene game = new GameScene();
		game.tap("PauseButton");
		Scenes.run(1);
		game.tap("LeftRightMode");
		Scenes.run(2);
		game.tap("WheelMode");
		Scenes.run(2);
		game.tap("KMHButton");
		Scenes.run(1);
		game.tap("GyroMode");
		Scenes.run(20);
		Assert.Equal(GameSettings.controlType.Gyro, GameSettings.getControlType());
		Assert.Equal(GameSettings.speedUnits.KMH, GameSettings.getSpeedUnits());
		Assert.Equal(1, count("Event: Set LRButtons"));
		Assert.Equal(1, count("Event: Set SWheel"));
		Assert.Equal(1, count("Event: Set Gyro"));
		Assert.Equal(new Vector3(2f, 0f, 1f).ToString(), game.controlMarker.transform.position.ToString());
		Assert.Equal(new Vector3(1f, 0f, 1f).ToString(), game.unitsMarker.transform.position.ToString());
	}
}
