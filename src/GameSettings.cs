using UnityEngine;

public class GameSettings {
	public enum controlType { LRButtons, SWheel, Gyro }
	public enum speedUnits { MPH, KMH }

	/// <summary>
	/// Opens every level. Nothing in the program sets it.
	/// </summary>
	public static bool unlockAll = false;

	public static controlType getControlType () {
		return (controlType)PlayerPrefs.GetInt("controlType", 0);
	}

	public static void setControlType (controlType type) {
		PlayerPrefs.SetInt("controlType", (int)type);
	}

	public static speedUnits getSpeedUnits () {
		return (speedUnits)PlayerPrefs.GetInt("speedUnits", 0);
	}

	public static void setSpeedUnits (speedUnits units) {
		PlayerPrefs.SetInt("speedUnits", (int)units);
	}
}
