public class Level {
	public int id;
	public string name;
	public string gameType;
	public string scene;

	public Level (int id, string name, string gameType, string scene) {
		this.id = id;
		this.name = name;
		this.gameType = gameType;
		this.scene = scene;
	}
}
