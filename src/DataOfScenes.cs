/*
 * Keeps the game's static shared state and gives subclasses helpers for font size, English or
 * Russian labels and returning to the menu.
 */
using System.Collections.Generic;
using UnityEngine;

// Scenes: 0 the menu, 1 "ChangeLevel", 2 "Help", 3 and on the map levels, the last of them the final level.
public class DataOfScenes : MonoBehaviour {

	public static int[] Goal = {0, 0, 0, 6, 8, 10, 12};
	public static int[] pointForAccessToLevel = {0, 0, 0, 0, 2, 4, 6};
	/// <summary>
	/// Goal must stay declared above this, as static fields initialise in text order; it gives 7
	/// slots here and 7 - 3 = 4 map levels below.
	/// </summary>
	public static int[] winLevels = new int[Goal.Length];
	public static int mapLevels = Goal.Length - 3;
	public static int gamePoints;
	public static int adsTimer;
	public static bool musicOnOFF = true;
	public static bool Rus = Application.systemLanguage == SystemLanguage.Russian;
	public static Color[] myColors = {new Color (0.1f, 0.2f, 0.4f), new Color (0.2f, 0.4f, 0.2f), new Color (0.4f, 0.2f, 0.2f)};
	public static int idColor;

	private static Dictionary<string, string[]> words = new Dictionary<string, string[]> {
		{"Play", new [] {"PLAY", "Играть"}},
		{"LaunchNextScene", new [] {"NEXT LEVEL", "Следующий уровень"}},
		{"RestartButtonReaction", new [] {"RESTART", "Заново"}},
		{"ShareGameButtonReaction", new [] {"SHARE", "Поделиться"}},
		{"WelcomeHelpText", new [] {"Find a route to the exit within the step goal", "Найди путь к выходу, уложившись в число шагов"}}
	};

	protected void setTextSize (int n) {
		// At height 480, n = 2 gives 480 * 4 / 40 = 48.
		guiText.fontSize = Screen.height * (n + 2) / 40;
	}

	protected void Localisation () {
		// The entry is picked by the runtime class name; a class missing from words throws
		// KeyNotFoundException.
		guiText.text = words [GetType ().Name] [Rus ? 1 : 0];
	}

	protected void goBack () {
		Application.LoadLevel (0);
	}
}
