using UnityEngine;

public class MenuInputManager : MonoBehaviour {
	/// <summary>
	/// How far the pointer moved since the last frame while it is held, zero otherwise.
	/// </summary>
	public static Vector3 scrollerVector = Vector3.zero;

	private Vector3 lastPosition;
	private bool held;

	void Update () {
		if(Input.GetMouseButton(0)) {
			scrollerVector = held ? Input.mousePosition - lastPosition : Vector3.zero;
			lastPosition = Input.mousePosition;
			held = true;
		} else {
			scrollerVector = Vector3.zero;
			held = false;
		}
	}
}
