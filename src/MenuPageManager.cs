using UnityEngine.SceneManagement;

public class MenuPageManager {
	public static void openGame (int id) {
		GameManager.currentLevelId = id;
		SceneManager.LoadSceneAsync(Levels.instance.getByIndex(id).scene);
	}
}
