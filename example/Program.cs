// The start: plays the host for the menu and a game, with a player's input, and prints what the player sees.
using System;
using UnityEngine;

class Program {
	static void show (string what) {
		Console.WriteLine("  " + what);
	}

	static void Main () {
		Console.WriteLine("Menu: a saved game with Honda CRV selected, 2 stars on level 0");
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetString("selectedVehicle", "Honda CRV");
		PlayerPrefs.SetInt("stars Honda CRV 0", 2);
		MenuScene menu = new MenuScene();
		Scenes.run(1);
		foreach(MissionObjectScript icon in menu.icons)
			show("icon " + icon.gameObject.name + ": " + icon.iconTitle.text + ", locked " + icon.lockIcon.activeSelf + ", stars " + (icon.stars[0].activeSelf ? 1 : 0) + (icon.stars[1].activeSelf ? 1 : 0) + (icon.stars[2].activeSelf ? 1 : 0));

		Console.WriteLine("Drag up by 200 pixels over 10 frames");
		float startY = menu.scroller.transform.position.y;
		for(int i = 0; i <= 10; i++) {
			Host.SetPointer(100f, 100f + 20f * i, true);
			Scenes.run(1);
		}
		Host.SetPointer(100f, 300f, false);
		show("missions scrolled from y " + startY + " to " + menu.scroller.transform.position.y);
		show("car model turned to " + menu.model.transform.rotation.eulerAngles);

		Console.WriteLine("Tap the open mission 1, the locked mission 2's background, the Tank app");
		Scenes.tap(menu.icons[1].gameObject);
		Scenes.tap(menu.backgrounds[2].gameObject);
		Scenes.tap(menu.tankButton);

		Console.WriteLine("Game: level " + GameManager.currentLevelId);
		GameScene game = new GameScene();
		Scenes.run(1);
		show("speedometer 1 shown: " + game.speedometer.speedometer1.activeSelf + "; pause corner at x " + game.anchor.transform.position.x);

		Console.WriteLine("Hold the gas pedal for 5 frames");
		for(int i = 0; i < 5; i++) {
			game.pedals.gasPedal();
			Scenes.run(1);
		}
		show("forward " + InputManager.forward + ", gas pedal scale " + game.gasPedal.transform.localScale);

		Console.WriteLine("Pass a checkpoint");
		game.gameManager.checkPointInfo = "Checkpoint 1 of 3";
		Scenes.run(1);
		show("\"" + game.checkpointText.text + "\" in red: " + game.checkpointText.color.Equals(Color.red));

		Console.WriteLine("Pause, then continue");
		game.tap("PauseButton");
		Scenes.run(1);
		show("pause popup " + game.popups.pauseMenu.activeSelf + ", speedometer " + game.speedometer.gameObject.activeSelf + ", time scale " + Time.timeScale);
		game.tap("ContinueButton");
		Scenes.run(2);
		show("pause popup " + game.popups.pauseMenu.activeSelf + ", speedometer " + game.speedometer.gameObject.activeSelf + ", time scale " + Time.timeScale);

		Console.WriteLine("The car falls into the water");
		game.water.gameObject.SendMessage("OnTriggerEnter", game.car);
		Scenes.run(100);
		show("death popup " + game.popups.deathMenu.activeSelf + ": \"" + game.popups.deathMenu.GetComponent<DeathPopupScript>().failureText.text + "\", time scale " + Time.timeScale);

		Console.WriteLine("Retry");
		game.tap("RetryButton");
		Scenes.run(1);
		show("loading popup " + game.popups.loadingMenu.activeSelf);
	}
}
