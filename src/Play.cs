/*
 * Clicking starts the first level that has a goal, is unbeaten and is affordable; when none
 * qualifies, it opens the level chooser.
 */
using UnityEngine;

public class Play : DataOfScenes {
	
	void Start(){
		Localisation ();
	}
	
	void OnMouseDown() {
		if (!PlayGame()){
			Application.LoadLevel("ChangeLevel");
		}
	}
	
	/// <summary>
	/// Scans from index 1. It returns true once a level loads, with index 3 sent to the Help scene
	/// instead, and false when the last index also fails.
	/// </summary>
	protected bool PlayGame(){
		for (int i = 1; i < Application.levelCount; i ++) {
			if (Goal[i] != 0 && winLevels[i] == 0 && gamePoints >= pointForAccessToLevel[i]) {
				if (i == 3){
					Application.LoadLevel("Help");
				}else{
					Application.LoadLevel(i);
				}
				return true;
			}else if (i == Application.levelCount - 1){
				return false;
			}
		}
		return true;
	}
}
