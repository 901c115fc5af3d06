/*
 * A clickable label that returns to the menu through goBack, and rewrites its caption each frame
 * in the chosen language.
 */
using UnityEngine;

public class ExitToMenu : DataOfScenes {
	
	void Start () {
		setTextSize (1);
	}
	
	void Update () {
		if (!Rus) {
			guiText.text = "EXIT TO MENU";
		} else{
			guiText.text = "Выйти в меню";
		}
	}
	
	void OnMouseDown () {
		goBack ();		
	}

}
