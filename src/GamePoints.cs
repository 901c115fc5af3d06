/*
 * Shows the shared point total each frame, with an English or Russian suffix.
 */
using UnityEngine;

public class GamePoints : DataOfScenes {
	
	void Start () {
		setTextSize (2);		
	}
	
	void Update () {
		if (!Rus) {
			guiText.text = gamePoints+" points";
		} else {
			guiText.text = gamePoints+" очков";
		}
	}		
}
