using UnityEngine;

public class PlayerModel {
	public static PlayerModel instance = new PlayerModel();

	public int getLevelStars (string vehicle, int levelId) {
		return PlayerPrefs.GetInt("stars " + vehicle + " " + levelId, 0);
	}
}
