using UnityEngine;

public class GameManager : MonoBehaviour {
	public static GameManager instance;

	/// <summary>
	/// Static, so the level chosen in the menu outlives the scene load.
	/// </summary>
	public static int currentLevelId = 0;

	public string checkPointInfo = string.Empty;
	public string gameInfo = string.Empty;
	public string failureReason = string.Empty;
	public bool isGameFinished;
	public bool isWin;

	void Awake () {
		instance = this;
	}

	public Level getCurrentLevel () {
		return Levels.instance.getByIndex(currentLevelId);
	}

	public string getNextLevelName () {
		Level next = Levels.instance.getByIndex(currentLevelId + 1);
		return next == null ? string.Empty : next.name;
	}

	public void setToNextLevel () {
		currentLevelId++;
	}

	public void doDeathAction (string reason) {
		failureReason = reason;
		isWin = false;
		isGameFinished = true;
	}
}
