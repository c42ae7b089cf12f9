/*
 * Shrinks the pedal toward 80% of its start scale while forward input is exactly 1, and eases it
 * back otherwise.
 */
using UnityEngine;

public class GasPedalScript : MonoBehaviour {
	private Vector3 scale;

	void Start () {
		scale = transform.localScale;
	}
	
	void Update () {
		if(InputManager.forward == 1f) {
			transform.localScale = Vector3.Lerp(transform.localScale, scale*0.8f, 0.3f);
		} else {
			transform.localScale = Vector3.Lerp(transform.localScale, scale, 0.4f);
		}
	}
}
