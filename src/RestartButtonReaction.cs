/*
 * Clicking clears both step counters, increments the ad timer and reloads the current level.
 */
using UnityEngine;

public class RestartButtonReaction : DataOfScenes {

	public bool topBarRestart;

	void Start (){
		// Instances flagged topBarRestart skip the Localisation call.
		if (!topBarRestart) {
			Localisation ();
		}
	}
	
	void OnMouseDown () {
		Quest.howManyGone = 0;
		PrintAmountStep.score = 0;
		adsTimer ++;
		Application.LoadLevel(Application.loadedLevel);
	}
}
