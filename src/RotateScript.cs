/*
 * Tilts this menu object in response to scroll input and adds a steady yaw of rotationStep, while
 * pulling x and z back toward their starting angles.
 */
using UnityEngine;

public class RotateScript : MonoBehaviour {

	private Vector3 startRotation;
	public float rotationStep = 5f;
	public float rotationTime = 0.06f;
	public float rotateBackTime = 0.09f;
	
	void Start () {
		startRotation =transform.rotation.eulerAngles;
	}
	
	void Update () {
		Vector3 rotation = transform.rotation.eulerAngles;
		Quaternion rotate = Quaternion.Euler(new Vector3 (rotation.x , rotation.y - MenuInputManager.scrollerVector.x + rotationStep, rotation.z - MenuInputManager.scrollerVector.y/2));

		// Blends the scroll-driven target toward the start x and z by rotateBackTime, keeping the
		// current y, before the object slerps toward it.
		rotate = Quaternion.Slerp(rotate, Quaternion.Euler (startRotation.x, rotation.y, startRotation.z) , rotateBackTime);
		transform.rotation = Quaternion.Slerp(transform.rotation, rotate, rotationTime);
	}
}
