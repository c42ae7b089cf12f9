/*
 * Spins this menu wheel around its z axis, slerping each frame toward a rotation 10 degrees
 * further on with a randomly varied blend factor.
 */
using UnityEngine;

public class MenuWheelScript : MonoBehaviour {

	private float rotationStep = 10f;
	private float rotationSpeed = 0.65f;
	private Vector3 startRotation;
	
	void Start () {
		startRotation =transform.rotation.eulerAngles;
	}
	
	private float randRotationSpeed;
	private int frameCounter = 0;
	
	void Update () {
		// Every 170 frames, starting on the first, picks a new blend factor between 0.35 and 0.95.
		if(frameCounter%170==0) {
			randRotationSpeed = Random.Range(rotationSpeed - 0.3f, rotationSpeed + 0.3f);
		}
		frameCounter++;
		Vector3 rotation = transform.rotation.eulerAngles;
		Quaternion rotate = Quaternion.Euler(new Vector3 (rotation.x, rotation.y, rotation.z - rotationStep));
		transform.rotation = Quaternion.Slerp(transform.rotation, rotate, randRotationSpeed);
	}
}
