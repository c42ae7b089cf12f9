/*
 * Animates a mission tile's background with a slow pulse and forwards clicks to the parent mission
 * object, which starts the level. Start records the initial scale and material color and jitters
 * the step size; Update then shrinks x and z and darkens the color until x falls below its start
 * minus range, then grows and brightens until x exceeds start plus range, and repeats.
 */
using UnityEngine;

public class MissionBackgroundScript : UIElement {

	
	void Start () {
		StartForAnimation();
	}
	
	void Update () {
		UpdateForAnimation();
	}
	
	
	public override void Click() {
		GetComponentInParent<MissionObjectScript>().startMission();
	}
	
	
	
	private MeshRenderer iconMeshRenderer;
	private Transform iconTransform;
	private Color startColor;
	private Vector3 startScale;
	
	private float range = 0.001f;
	private float changeValue = 0.00001f;
	private int colorChangeParam = 30;	//перемножается
	private bool toDown = true;		// true - to down, false - to up
	
	private void StartForAnimation() {
		startScale = transform.localScale;
		iconMeshRenderer = GetComponent<MeshRenderer>();
		iconTransform = GetComponent<Transform>();
		startColor = iconMeshRenderer.material.color;
		// Varies the step by up to 10% so tiles pulse out of step; the default 0.00001 becomes a
		// value between 0.000009 and 0.000011.
		changeValue = Random.Range(changeValue - changeValue*0.1f, changeValue + changeValue*0.1f) ;
	}
	
	private void UpdateForAnimation() {
		if(toDown) {
			iconTransform.localScale = new Vector3( iconTransform.localScale.x - changeValue, 1, iconTransform.localScale.z - changeValue );
			// The three-argument Color constructor sets alpha to 1 on every frame.
			iconMeshRenderer.material.color = new Color( iconMeshRenderer.material.color.r - (changeValue*colorChangeParam), iconMeshRenderer.material.color.g - (changeValue*colorChangeParam), iconMeshRenderer.material.color.b - (changeValue*colorChangeParam) );		//Только уменьшение
			// Also turns back if x drops below zero, so the scale cannot go negative.
			if( iconTransform.localScale.x < startScale.x - range || iconTransform.localScale.x < 0 ) {
				toDown = false;
			}
		} else {
			iconTransform.localScale = new Vector3( iconTransform.localScale.x + changeValue, 1, iconTransform.localScale.z + changeValue );
			iconMeshRenderer.material.color = new Color( iconMeshRenderer.material.color.r + (changeValue*colorChangeParam), iconMeshRenderer.material.color.g + (changeValue*colorChangeParam), iconMeshRenderer.material.color.b + (changeValue*colorChangeParam) );
			if( iconTransform.localScale.x > startScale.x + range ) {
				toDown = true;
			}
		}
	}
}
