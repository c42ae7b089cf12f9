// The host's part: what the menu scene and the game scene would hold, built from the real scripts.
// No art: plain objects, with the fields set as the scenes set them.
using System.Collections.Generic;
using UnityEngine;

public class Scenes {
	public static GameObject make (string name, GameObject parent, bool active = true) {
		GameObject gameObject = new GameObject(name);
		gameObject.transform.parent = parent == null ? null : parent.transform;
		gameObject.SetActive(active);
		return gameObject;
	}

	public static T add<T> (string name, GameObject parent) where T : Component, new() {
		return make(name, parent).AddComponent<T>();
	}

	public static void tap (GameObject button) {
		button.SendMessage("OnMouseUpAsButton");
	}

	public static void run (int frames) {
		for(int i = 0; i < frames; i++)
			Host.RunFrame(1f / 60f);
	}
}

public class MenuScene {
	public ScrollerScript scroller;
	public RotateScript model;
	public MenuWheelScript wheel;
	public SizeChangeAnimationScript playSign;
	public MissionObjectScript[] icons = new MissionObjectScript[3];
	public MissionBackgroundScript[] backgrounds = new MissionBackgroundScript[3];
	public GameObject tankButton;

	public MenuScene () {
		Host.NewScene();
		Scenes.add<MenuInputManager>("MenuInput", null);
		GameObject sounds = Scenes.make("SoundEffects", null);
		sounds.AddComponent<AudioSource>();
		SoundEffects soundEffects = sounds.AddComponent<SoundEffects>();
		soundEffects.buttonClick2 = new AudioClip { name = "buttonClick2" };
		soundEffects.buttonClickFail = new AudioClip { name = "buttonClickFail" };
		scroller = Scenes.add<ScrollerScript>("Scroller", null);
		scroller.transform.position = new Vector3(0f, 5f, 0f);
		model = Scenes.add<RotateScript>("CarModel", null);
		wheel = Scenes.add<MenuWheelScript>("Wheel", null);
		playSign = Scenes.add<SizeChangeAnimationScript>("PlaySign", null);
		for(int id = 0; id < icons.Length; id++) {
			MissionObjectScript icon = icons[id] = Scenes.add<MissionObjectScript>(id.ToString(), scroller.gameObject);
			icon.stars = new GameObject[] { Scenes.make("Star", icon.gameObject), Scenes.make("Star", icon.gameObject), Scenes.make("Star", icon.gameObject) };
			icon.raceIcon = Scenes.make("RaceIcon", icon.gameObject);
			icon.offroadIcon = Scenes.make("OffroadIcon", icon.gameObject);
			icon.checkpointsIcon = Scenes.make("CheckpointsIcon", icon.gameObject);
			icon.jumpIcon = Scenes.make("JumpIcon", icon.gameObject);
			icon.lockIcon = Scenes.make("LockIcon", icon.gameObject);
			icon.iconTitle = Scenes.add<TextMesh>("Title", icon.gameObject);
			backgrounds[id] = Scenes.add<MeshRenderer>("Background", icon.gameObject).gameObject.AddComponent<MissionBackgroundScript>();
		}
		GameObject moreApps = Scenes.add<MoreAppsMenuScript>("MoreAppsMenu", null).gameObject;
		tankButton = Scenes.add<UIElement>("MoreAppsMenu_Tank", moreApps).gameObject;
	}
}

public class GameScene {
	public GameManager gameManager;
	public GameUIEventController pedals;
	public GasPedalScript gasPedal;
	public PopupMenuScript popups;
	public SpeedometerScript speedometer;
	public TextMesh checkpointText, infoText;
	public GameUIAnchor anchor;
	public OptionSelectorScript controlMarker, unitsMarker;
	public WaterScript water;
	public Collider car;
	public Dictionary<string, GameObject> buttons = new Dictionary<string, GameObject>();

	public GameScene () {
		Host.NewScene();
		gameManager = Scenes.add<GameManager>("GameManager", null);
		GameObject music = Scenes.make("Music", null);
		music.AddComponent<AudioSource>();
		music.AddComponent<MusicScript>();
		GameObject ui = Scenes.add<InputManager>("GameUI", null).gameObject;
		popups = ui.AddComponent<PopupMenuScript>();
		popups.inputUI = Scenes.make("InputUI", ui);
		pedals = popups.inputUI.AddComponent<GameUIEventController>();
		gasPedal = Scenes.add<GasPedalScript>("GasPedal", popups.inputUI);
		anchor = Scenes.add<GameUIAnchor>("PauseCorner", popups.inputUI);
		anchor.right = true;
		anchor.refresh = true;
		popups.pauseMenu = Scenes.make("PauseMenu", ui, false);
		popups.deathMenu = Scenes.make("DeathMenu", ui, false);
		popups.winMenu = Scenes.make("WinMenu", ui, false);
		popups.loadingMenu = Scenes.make("LoadingMenu", ui, false);
		popups.nextLevelButton = addButton("NextButton", popups.winMenu);
		popups.nextLevelButtonText = popups.nextLevelButton.AddComponent<TextMesh>();
		popups.deathMenu.AddComponent<DeathPopupScript>().failureText = Scenes.add<TextMesh>("FailureText", popups.deathMenu);
		addButton("PauseButton", anchor.gameObject);
		addButton("RetryButton", popups.deathMenu);
		foreach(string name in new string[] { "ContinueButton", "MenuButton", "LeftRightMode", "WheelMode", "GyroMode", "KMHButton", "MPHButton" })
			addButton(name, popups.pauseMenu);
		controlMarker = addMarker("controlType", "LeftRightMode", "WheelMode", "GyroMode");
		unitsMarker = addMarker("speedUnits", "MPHButton", "KMHButton");
		speedometer = Scenes.add<SpeedometerScript>("Speedometer", null);
		speedometer.gameObject.tag = "Speedometer";
		speedometer.speedometer1 = Scenes.make("Speedometer1", speedometer.gameObject, false);
		speedometer.speedometer2 = Scenes.make("Speedometer2", speedometer.gameObject, false);
		speedometer.speedometer3 = Scenes.make("Speedometer3", speedometer.gameObject, false);
		speedometer.speedometer4 = Scenes.make("Speedometer4", speedometer.gameObject, false);
		checkpointText = Scenes.add<TextMesh>("CheckpointsInfo", null);
		checkpointText.gameObject.AddComponent<CheckpointsInfoScript>();
		infoText = Scenes.add<TextMesh>("InfoText", null);
		infoText.gameObject.AddComponent<InfoTextScript>();
		water = Scenes.add<Collider>("Water", null).gameObject.AddComponent<WaterScript>();
		car = Scenes.add<Collider>("Car", null);
		car.gameObject.layer = LayerMask.NameToLayer("Player");
	}

	private GameObject addButton (string name, GameObject parent) {
		GameObject button = Scenes.add<UIElement>(name, parent).gameObject;
		buttons[name] = button;
		return button;
	}

	private OptionSelectorScript addMarker (string type, params string[] options) {
		OptionSelectorScript marker = Scenes.add<OptionSelectorScript>(type + "Marker", popups.pauseMenu);
		marker.type = type;
		marker.options = new Transform[options.Length];
		for(int i = 0; i < options.Length; i++) {
			marker.options[i] = buttons[options[i]].transform;
			marker.options[i].position = new Vector3(i, 0f, 0f);
		}
		return marker;
	}

	public void tap (string button) {
		Scenes.tap(buttons[button]);
	}
}
