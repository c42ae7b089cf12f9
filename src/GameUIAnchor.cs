/*
 * Pins this object to the right or left screen edge by setting x to plus or minus half the
 * width-to-height ratio, and rechecks every second when refresh is set.
 */
using UnityEngine;

public class GameUIAnchor : MonoBehaviour {
	public bool right;
	public bool left;
	public bool refresh;

	private float ratio = 1f;

	void Start () {
		doRefresh();
		
		if(refresh)
			InvokeRepeating("doRefresh", 1f, 1f);
	}
	
	private void doRefresh () {
		ratio = (float)Screen.width/Screen.height;
		if (right) {
			transform.position = new Vector3(ratio/2, transform.position.y, transform.position.z);
		}
		
		// If both flags are set, left wins because it is applied last.
		if (left) {
			transform.position = new Vector3(-ratio/2, transform.position.y, transform.position.z);
		}
	}
}
