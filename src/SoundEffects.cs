using UnityEngine;

public class SoundEffects : MonoBehaviour {
	public static SoundEffects instance;

	public AudioClip buttonClick2;
	public AudioClip buttonClickFail;

	void Awake () {
		instance = this;
	}

	public void playSound (AudioClip clip) {
		GetComponent<AudioSource>().PlayOneShot(clip);
	}
}
