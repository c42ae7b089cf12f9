/*
 * Mirrors the game manager's checkpoint text onto this TextMesh, turning it red on each change and
 * restoring the original color after 30 unchanged frames.
 */
using UnityEngine;

public class CheckpointsInfoScript : MonoBehaviour {
	private Color initialColor;
	private TextMesh textMesh;

	void Start () {
		textMesh = GetComponent<TextMesh>();
		initialColor = textMesh.color;
	}

	private int frameCounter = 0;
	void Update () {
		if(textMesh.text != GameManager.instance.checkPointInfo) {
			textMesh.text = GameManager.instance.checkPointInfo;
			textMesh.color = Color.red;
			frameCounter = 0;
		} else {
			frameCounter++;
			if(frameCounter%30==0) {
				textMesh.color = initialColor;
			}
		}
	}
}
