/*
 * Toggles the in-game menu open and closed; each close also subtracts 4 from the step score.
 */
using UnityEngine;

public class SettingButtonReaction : UIController {
	
	private bool active;
	
	void OnMouseDown () {

		if (!active){
			LaunchGameMenu ();

			active = true;
		}else{
			CloseGameMenu ();

			active = false;
			
			PrintAmountStep.score -= 4;
		}
	}
}
