/*
 * Shows the step limit for the current level, read from Goal at the loaded level's index, in the
 * chosen language.
 */
using UnityEngine;

public class PrintGoal : DataOfScenes {
	
	void Start () {
		setTextSize (0);
	}
	
	void Update () {
		if (!Rus) {
			guiText.text = "Find route not more than "+Goal[Application.loadedLevel]+" steps";
		} else {
			guiText.text = "Найди путь короче чем "+Goal[Application.loadedLevel]+" шагов";
		}
	}
}
