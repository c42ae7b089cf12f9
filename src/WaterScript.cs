/*
 * Triggers the player's death with a crash message when a Player-layer collider enters.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
public class WaterScript : MonoBehaviour {
	
	void OnTriggerEnter(Collider collider) {
		if (collider.gameObject.layer == LayerMask.NameToLayer("Player")) {
			GameManager.instance.doDeathAction("CRASH...");
		}
	}
}
