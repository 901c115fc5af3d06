/*
 * Shows the shared step score each frame; Start resets the score to -4.
 */
using UnityEngine;

public class PrintAmountStep : DataOfScenes {

	public static int score;

	void Start () {

		score = -4;
		setTextSize (2);
	}
	
	void Update () {
		guiText.text = score.ToString ();
	}
}
