/*
 * Scrolls this object by the menu input's scroller vector on the enabled axes and clamps y between
 * the limits.
 */
using UnityEngine;

public class ScrollerScript : MonoBehaviour {

	public bool isHorizontal;
	public float followSpeed = 0.09f;
	public float yMinLimit = 3f; //for vertical only
	public float yMaxLimit = 13.5f;  //for vertical only
	public bool isVertical = true;	//for vertical only
	
	void Start () {
	
	}
	
	void Update () {
		float xSpeed = MenuInputManager.scrollerVector.x;
		float ySpeed = MenuInputManager.scrollerVector.y;
		if(!isHorizontal)
			xSpeed = 0;
		if(!isVertical)
			ySpeed = 0;
		// The lerp factor is Time.deltaTime times followSpeed; at 60 fps and 0.09, each frame
		// moves about 0.15% of the way toward the position plus the scroll vector.
		transform.position = Vector3.Lerp(transform.position , new Vector3(transform.position.x + xSpeed, transform.position.y + ySpeed, transform.position.z), Time.deltaTime * followSpeed);
		// Clamping runs even when vertical scrolling is off, so y ends each Update within the
		// limits.
		if(transform.position.y > yMaxLimit)
			transform.position = new Vector3( transform.position.x, yMaxLimit, transform.position.z);
		if(transform.position.y < yMinLimit)
			transform.position = new Vector3( transform.position.x, yMinLimit, transform.position.z);
	}
}
