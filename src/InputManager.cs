using UnityEngine;

/// <summary>
/// The root of the in-game UI: taps on its buttons and the pedals reach the game through its static fields.
/// </summary>
public class InputManager : UIElement {
	public static bool gasPedal;
	public static bool reversePedal;
	public static float forward;
	public static bool pause;
	public static string clickedButton;

	void Awake () {
		// Static, so a new game scene starts unpaused and with no tap pending.
		pause = false;
		clickedButton = null;
	}

	void Update () {
		// The pedal flags count for one frame; the host presses again on each frame a pedal is held.
		forward = gasPedal ? 1f : (reversePedal ? -1f : 0f);
		gasPedal = false;
		reversePedal = false;
	}

	public override void notifyClickOnButton (string buttonName) {
		clickedButton = buttonName;
		if(buttonName == "PauseButton")
			pause = true;
	}
}
