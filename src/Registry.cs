using UnityEngine;

public class Registry {
	public static string getSelectedVehicle () {
		return PlayerPrefs.GetString("selectedVehicle", string.Empty);
	}

	public static string getSelectedOrSavedVehicle () {
		string vehicle = getSelectedVehicle();
		return vehicle != string.Empty ? vehicle : PlayerPrefs.GetString("lastPlayedVehicle", string.Empty);
	}
}
