using UnityEngine;

public class TimerUtil {
	public static void pause () {
		Time.timeScale = 0f;
	}

	public static void release () {
		Time.timeScale = 1f;
	}
}
