/*
 * A clickable label that flips the shared music flag, and each frame rewrites its caption in
 * English or Russian to show the flag's current state.
 */
using UnityEngine;

public class MusicControl : DataOfScenes {

	void Start () {
		setTextSize (1);
	}
	
	void Update () {
		if (!Rus) {
			forEng();
		} else {
			forRus();
		}
	}
	
	void OnMouseDown () {
		// The new value reaches the caption on the next Update.
		if (musicOnOFF) {
			musicOnOFF = false;
		} else{
			musicOnOFF = true;
		}
	}
	private void forEng(){
		guiText.text = "MUSIC: ";
		if (musicOnOFF) {
			guiText.text += "ON";
		} else{
			guiText.text += "OFF";
		}
	}
	
	private void forRus(){
		guiText.text = "Музыка: ";
		if (musicOnOFF) {
			guiText.text += "Включена";
		} else{
			guiText.text += "Выключена";
		}
	}
}
