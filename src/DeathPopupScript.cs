/*
 * Shows the game manager's failure reason each time this popup becomes enabled.
 */
using UnityEngine;

public class DeathPopupScript : MonoBehaviour {
	public TextMesh failureText;

	void OnEnable () {
		failureText.text = GameManager.instance.failureReason;
	}
}
