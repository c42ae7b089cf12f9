/*
 * Copies the game manager's info text to this TextMesh, writing only when the cached copy differs.
 */
using UnityEngine;

public class InfoTextScript : MonoBehaviour {
	private string info = string.Empty;
	private TextMesh textMesh;

	void Start () {
		textMesh = GetComponent<TextMesh>();
	}

	void Update () {
		if(info != GameManager.instance.gameInfo) {
			info = GameManager.instance.gameInfo;
			textMesh.text = info;
		}
	}
}
