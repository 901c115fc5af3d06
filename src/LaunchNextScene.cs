/*
 * Clicking loads the next unbeaten level after the current one whose point threshold is nearly
 * met, or scene 0 when already on the last level.
 */
using UnityEngine;

public class LaunchNextScene : Play {
	
	void Start(){
		Localisation ();
	}

	void OnMouseDown() {	
		if (Application.loadedLevel != Application.levelCount - 1) {
			bool wrapped = false;
			for (int i = Application.loadedLevel + 1; i < Application.levelCount; i ++) {
				// The +2 lets a level within two points of its threshold qualify, so 8 points
				// opens a level that needs 10.
				if (winLevels [i] == 0 && gamePoints + 2 >= pointForAccessToLevel [i]) {
					// On the second-last level, when the final level qualifies but gamePoints is
					// below mapLevels*2-2, the search restarts once: i is set to 2, and the loop
					// increment resumes it at 3.
					if (i == Application.levelCount - 1 && Application.loadedLevel == Application.levelCount - 2 && !wrapped && gamePoints < mapLevels * 2 - 2){
						i = 2;
						wrapped = true;
					}else{
						Application.LoadLevel (i);
						break;
					}
				}
			}
		}else{
			Application.LoadLevel(0);
		}
		
	}
}
