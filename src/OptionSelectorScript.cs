/*
 * Moves a selection marker over the option that matches the current control type or speed unit,
 * chosen by the type string. Each frame it lerps halfway toward the option's position plus one
 * unit forward, so it settles within a few frames after a setting changes.
 */
using UnityEngine;

public class OptionSelectorScript : MonoBehaviour {

	public string type;
	public Transform[] options;
	private float speed = 0.5f;

	void Start () {
		if(type == "controlType") {
			updateControlType();
		} else if(type == "speedUnits") {
			updateSpeedUnit();
		}	
	}

	/// <summary>
	/// Polling every frame lets the marker follow settings changed elsewhere; an unknown type does
	/// nothing.
	/// </summary>
	void Update () {
		if(type == "controlType") {
			updateControlType();
		} else if(type == "speedUnits") {
			updateSpeedUnit();
		}
	}
	
	private void updateControlType () {
		// For control type, options must hold at least three entries in the order left-right
		// buttons, wheel, gyro.
		if(GameSettings.getControlType() == GameSettings.controlType.LRButtons) {
			transform.position = Vector3.Lerp(transform.position, options[0].position + Vector3.forward, speed);
		} else if(GameSettings.getControlType() == GameSettings.controlType.SWheel) {
			transform.position = Vector3.Lerp(transform.position, options[1].position + Vector3.forward, speed);
		} else if(GameSettings.getControlType() == GameSettings.controlType.Gyro) {
			transform.position = Vector3.Lerp(transform.position, options[2].position + Vector3.forward, speed);
		}
	}
	
	private void updateSpeedUnit () {
		// For speed units, options[0] is MPH and options[1] is KMH.
		if(GameSettings.getSpeedUnits() == GameSettings.speedUnits.MPH) {
			transform.position = Vector3.Lerp(transform.position, options[0].position + Vector3.forward, speed);
		} else if(GameSettings.getSpeedUnits() == GameSettings.speedUnits.KMH) {
			transform.position = Vector3.Lerp(transform.position, options[1].position + Vector3.forward, speed);
		}
	}
}
