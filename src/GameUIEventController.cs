/*
 * Pedal handlers that log the press and raise the input manager's gas or reverse flag.
 */
using UnityEngine;

public class GameUIEventController : MonoBehaviour {

	public void gasPedal() {
		Debug.Log("gas");
		InputManager.gasPedal = true;
	}
	
	public void reversePedal() {
		Debug.Log("reverse");
		InputManager.reversePedal = true;
	}
	
}
