public class Levels {
	public static Levels instance = new Levels();

	// Indexed by id: icons are named by level id.
	private Level[] levels = {
		new Level(0, "City Race", "racing", "level0"),
		new Level(1, "Mud Trail", "offroad", "level1"),
		new Level(2, "Checkpoint Run", "checkpoints", "level2"),
		new Level(3, "Ramp Jump", "jump", "level3"),
		new Level(4, "Hill Climb", "offroad", "level4"),
		new Level(5, "Night Race", "racing", "level5"),
		new Level(6, "Training", "checkpoints", "training"),
	};

	public Level getByIndex (int index) {
		return index < levels.Length ? levels[index] : null;
	}
}
