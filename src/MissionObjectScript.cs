/*
 * Drives one level tile in the mission menu, using its GameObject name as the level index.
 * setupForMenu shows either the level name with its game-type icon or a lock, plus up to three
 * earned stars. A level is open when it is level 0, when the previous level has at least one star
 * for the selected vehicle, or when unlockAll is set; startMission repeats that check and then
 * either opens the game or plays a fail sound.
 */
using UnityEngine;

public class MissionObjectScript : UIElement {					//Дополнительная информация клавиши. Создаются как префабы с именем - id сцены карты.
	public GameObject[] stars;
	public GameObject raceIcon;
	public GameObject offroadIcon;
	public GameObject checkpointsIcon;
	public GameObject jumpIcon;
	public GameObject lockIcon;
	public TextMesh iconTitle;
	
	private Level levelModel;
	
	private bool alwaysOpen = true;
	
	void Start () {
		setupForMenu();
	}
	
	public void startMission() {
		
		
		
		int newId = levelModel.id;
		Level prevLevel = Levels.instance.getByIndex(newId <= 0 ? 0 : newId - 1);
		if( newId == 0 || (PlayerModel.instance.getLevelStars(Registry.getSelectedVehicle(), newId <= 0 ? 0 : newId-1) >= 1 || GameSettings.unlockAll )) {		//Нулевой уровень открыт всегда!!
			SoundEffects.instance.playSound(SoundEffects.instance.buttonClick2);
			MenuPageManager.openGame(newId);
		} else {
			SoundEffects.instance.playSound(SoundEffects.instance.buttonClickFail);
		}
	}
	
	public void setupForMenu() {
		try {
			int id = 0;
			// A name that is not a number leaves id at 0, which maps to level 0.
			int.TryParse(gameObject.name, out id);
			levelModel = Levels.instance.getByIndex(id);
		
			if(id == 0 || (PlayerModel.instance.getLevelStars(Registry.getSelectedVehicle(), id <= 0 ? 0 : id-1) >= 1 || GameSettings.unlockAll ) ) {		//Нулевой уровень открыт всегда!!
				iconTitle.text = levelModel.name;
				raceIcon.SetActive(levelModel.gameType == "racing");
				offroadIcon.SetActive(levelModel.gameType == "offroad");
				checkpointsIcon.SetActive(levelModel.gameType == "checkpoints");
				jumpIcon.SetActive(levelModel.gameType == "jump");
				lockIcon.SetActive(false);
			} else {
				iconTitle.text = "Locked";
				raceIcon.SetActive(false);
				offroadIcon.SetActive(false);
				checkpointsIcon.SetActive(false);
				jumpIcon.SetActive(false);
				lockIcon.SetActive(true);
			}
			
			int stars = PlayerModel.instance.getLevelStars(Registry.getSelectedOrSavedVehicle(), levelModel.id);
			
			// Expects at least three star objects; star i shows only when i is below the earned
			// count.
			for(int i = 0; i < 3; i++) {
				this.stars[i].SetActive( i < stars );
			}
		} catch (System.Exception) {
			
		}
	}
	
	public override void Click() {
		GetComponentInParent<MissionObjectScript>().startMission();
	}
}
