using UnityEngine;

public class MusicScript : MonoBehaviour {
	private static AudioSource music;

	void Awake () {
		music = GetComponent<AudioSource>();
	}

	/// <summary>
	/// Called on every paused frame, so the music starts only when it is not playing.
	/// </summary>
	public static void resume () {
		if(!music.isPlaying)
			music.Play();
	}

	public static void pause () {
		music.Pause();
	}
}
