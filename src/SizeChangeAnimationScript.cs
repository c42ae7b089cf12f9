/*
 * Pulses this object's scale between its start scale and start plus scaleSize, easing by
 * scaleSpeed on each physics step.
 */
using UnityEngine;

public class SizeChangeAnimationScript : MonoBehaviour {

	public Vector3 scaleSize = new Vector3(0.5f, 0.5f, 0.5f);
	public float scaleSpeed = 0.1f;
	
	bool back;
	Vector3 startScale;
	
	void Start () {
		startScale = transform.localScale;
	}
	
	void FixedUpdate () {
		if(!back) {
			transform.localScale = Vector3.Lerp(transform.localScale, startScale + scaleSize, scaleSpeed);
			// The direction flips once x is within 0.005 of the target, because the lerp only
			// approaches it and never reaches it exactly.
			if(Mathf.Abs(transform.localScale.x - startScale.x - scaleSize.x) < 0.005f) {
				back = true;
			}
		} else {
			transform.localScale = Vector3.Lerp(transform.localScale, startScale, scaleSpeed);
			if(Mathf.Abs(transform.localScale.x - startScale.x) < 0.005f) {
				back = false;
			}
		}
	}
}
