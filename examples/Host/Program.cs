/*
 * Runs the game scripts as a console loop on the stubbed engine. Each input line names an object,
 * which receives OnMouseDown; if that click loaded a level, Build refills the scene list for the
 * new level and sends Start to each object. Each pass then sends Update to every object and prints
 * its label, plus the menu camera colour when there is one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

class Program {

	static List<GameObject> scene = new List<GameObject> ();
	static Camera menuCam;
	static bool loaded = true;

	/// <summary>
	/// The object takes the script's type name, which is what a console line must match to click
	/// it.
	/// </summary>
	static T Add<T> () where T : Component, new () {
		return Add (typeof (T).Name).AddComponent<T> ();
	}

	static GameObject Add (string name, bool active = true) {
		GameObject gameObject = new GameObject (name);
		gameObject.SetActive (active);
		scene.Add (gameObject);
		return gameObject;
	}

	static void Build () {
		loaded = false;
		scene.Clear ();
		menuCam = null;
		if (Application.loadedLevel == 0) {
			menuCam = Add<setColor> ().camera;
			Add<ColorControl> ().menuCam = menuCam;
			Add<Play> ();
			Add<MusicControl> ();
			Add<ShareGameButtonReaction> ();
			Add<GamePoints> ();
		} else if (Application.loadedLevel == 1) {
			Add<GamePoints> ();
			Add<ExitToMenu> ();
		} else if (Application.loadedLevel == 2) {
			Add<WelcomeHelpText> ();
			Add<LaunchNextScene> ();
		} else {
			Add<PrintGoal> ();
			Add<PrintAmountStep> ();
			Add<RestartButtonReaction> ();
			Add<LaunchNextScene> ();
			Add<ExitToMenu> ();
			SettingButtonReaction settings = Add<SettingButtonReaction> ();
			settings.menuScreen = Add ("menuScreen", false);
			settings.gameScreen = Add ("gameScreen");
			settings.resultScreen = Add ("resultScreen", false);
			settings.menuButton = Add ("menuButton");
		}
		foreach (GameObject gameObject in scene) {
			gameObject.SendMessage ("Start");
		}
	}

	static void Main () {
		Application.scenes = new [] {"Menu", "ChangeLevel", "Help", "Level1", "Level2", "Level3", "Level4"};
		// A load only sets this flag, so the click finishes on the old scene before Build replaces
		// it.
		Application.levelLoaded = level => loaded = true;
		string line = "";
		do {
			// An empty first line or an unknown name matches nothing, and the null-conditional
			// call then skips the click.
			scene.Find (gameObject => gameObject.name == line.Trim ())?.SendMessage ("OnMouseDown");
			if (loaded) {
				Build ();
			}
			Console.WriteLine ("== " + Application.scenes [Application.loadedLevel]);
			foreach (GameObject gameObject in scene) {
				gameObject.SendMessage ("Update");
				Console.WriteLine (gameObject.name + ": " + (gameObject.activeSelf ? gameObject.guiText.text : "(hidden)"));
			}
			if (menuCam != null) {
				Console.WriteLine ("camera: " + menuCam.backgroundColor);
			}
		} while ((line = Console.ReadLine ()) != null);
	}
}
