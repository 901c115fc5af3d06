/*
 * Drives the game scripts through the stubbed engine with xUnit: Make creates an object named
 * after a script and sends Start, Click sends OnMouseDown, and Label sends Update before reading
 * the text. The tests share static engine and game fields and Console output, so parallel runs are
 * off and the constructor resets that state first.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameTests {

	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every one; Quest.howManyGone
	/// and PrintAmountStep.score are not reset.
	/// </summary>
	public GameTests () {
		Application.scenes = new [] {"Menu", "ChangeLevel", "Help", "Level1", "Level2", "Level3", "Level4"};
		Application.loadedLevel = 0;
		Application.levelLoaded = null;
		DataOfScenes.winLevels = new int[7];
		DataOfScenes.gamePoints = 0;
		DataOfScenes.adsTimer = 0;
		DataOfScenes.musicOnOFF = true;
		// Forces English whatever the machine culture, since Rus is read from it only once.
		DataOfScenes.Rus = false;
		DataOfScenes.idColor = 0;
	}

	static T Make<T> () where T : Component, new () {
		T script = new GameObject (typeof (T).Name).AddComponent<T> ();
		script.gameObject.SendMessage ("Start");
		return script;
	}

	static void Click (Component script) {
		script.gameObject.SendMessage ("OnMouseDown");
	}

	static string Label (Component script) {
		script.gameObject.SendMessage ("Update");
		return script.guiText.text;
	}

	[Fact]
	public void PlayOpensHelpThenFirstOpenUnwonLevelElseChangeLevel () {
		// Expected: Help with nothing won; level 4 once level 3 is won and gamePoints reach 2, the
		// value pointForAccessToLevel holds for it; ChangeLevel once 4 is won too.
		Play play = Make<Play> ();
		Assert.Equal ("PLAY", play.guiText.text);
		Click (play);
		Assert.Equal (2, Application.loadedLevel);
		DataOfScenes.winLevels [3] = 1;
		DataOfScenes.gamePoints = 2;
		Click (play);
		Assert.Equal (4, Application.loadedLevel);
		DataOfScenes.winLevels [4] = 1;
		Click (play);
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void LaunchNextSceneHoldsFinalLevelAndReturnsToMenuAfterIt () {
		LaunchNextScene next = Make<LaunchNextScene> ();
		Application.loadedLevel = 2;
		Click (next);
		Assert.Equal (3, Application.loadedLevel);
		DataOfScenes.winLevels [4] = DataOfScenes.winLevels [5] = 1;
		DataOfScenes.gamePoints = 4;
		Application.loadedLevel = 5;
		Click (next);
		Assert.Equal (3, Application.loadedLevel);
		DataOfScenes.winLevels [3] = 1;
		Application.loadedLevel = 5;
		// The five-second limit makes a click that never returns fail the test rather than block
		// the run.
		Assert.True (System.Threading.Tasks.Task.Run (() => Click (next)).Wait (5000));
		Assert.Equal (6, Application.loadedLevel);
		Click (next);
		Assert.Equal (0, Application.loadedLevel);
	}

	[Fact]
	public void RestartResetsCountersAndReloadsTheLevel () {
		int reloaded = -1;
		Application.levelLoaded = level => reloaded = level;
		Application.loadedLevel = 4;
		Quest.howManyGone = 5;
		PrintAmountStep.score = 7;
		Click (Make<RestartButtonReaction> ());
		// Expects both counters zeroed, adsTimer raised from 0 to 1 and level 4 passed to the
		// reload callback.
		Assert.Equal (new [] {0, 0, 1, 4}, new [] {Quest.howManyGone, PrintAmountStep.score, DataOfScenes.adsTimer, reloaded});
	}

	[Fact]
	public void ExitToMenuLoadsTheMenu () {
		Application.loadedLevel = 4;
		ExitToMenu exit = Make<ExitToMenu> ();
		Assert.Equal ("EXIT TO MENU", Label (exit));
		Click (exit);
		Assert.Equal (0, Application.loadedLevel);
	}

	[Fact]
	public void MusicControlTogglesInBothLanguages () {
		MusicControl music = Make<MusicControl> ();
		Assert.Equal ("MUSIC: ON", Label (music));
		Click (music);
		Assert.Equal ("MUSIC: OFF", Label (music));
		DataOfScenes.Rus = true;
		// No click here: the label follows Rus at each Update.
		Assert.Equal ("Музыка: Выключена", Label (music));
		Click (music);
		Assert.Equal ("Музыка: Включена", Label (music));
	}

	[Fact]
	public void CountersShowPointsGoalAndSteps () {
		DataOfScenes.gamePoints = 4;
		Application.loadedLevel = 3;
		Assert.Equal ("4 points", Label (Make<GamePoints> ()));
		Assert.Equal ("Find route not more than 6 steps", Label (Make<PrintGoal> ()));
		Assert.Equal ("-4", Label (Make<PrintAmountStep> ()));
	}

	[Fact]
	public void SettingsMenuHidesGameAndCostsFourSteps () {
		SettingButtonReaction settings = Make<SettingButtonReaction> ();
		GameObject[] screens = {settings.menuScreen = new GameObject ("menu"), settings.gameScreen = new GameObject ("game"), settings.resultScreen = new GameObject ("result"), settings.menuButton = new GameObject ("button")};
		settings.menuScreen.SetActive (false);
		PrintAmountStep.score = 0;
		Click (settings);
		// Order is menu, game, result, button: the first click leaves only the menu and the button
		// shown.
		Assert.Equal (new [] {true, false, false, true}, Array.ConvertAll (screens, screen => screen.activeSelf));
		Click (settings);
		Assert.Equal (new [] {false, true, false, true}, Array.ConvertAll (screens, screen => screen.activeSelf));
		// From 0, the two clicks together leave the score at -4.
		Assert.Equal (-4, PrintAmountStep.score);
	}

	[Fact]
	public void ShareOpensTweetWithEscapedText () {
		StringWriter output = new StringWriter ();
		// The stub's OpenURL prints the URL, so capturing the console captures the link; spaces
		// become + and # becomes %23.
		Console.SetOut (output);
		Click (Make<ShareGameButtonReaction> ());
		Assert.Equal ("http://twitter.com/intent/tweet?text=I+am+playing+%23logic+%23game+https%3A%2F%2Fplay.google.com%2Fstore%2Fapps%2Fdetails%3Fid%3Dcom.example.logicgame&related=GameDeveloper&lang=en", output.ToString ().Trim ());
	}

	[Fact]
	public void ColorControlPaintsTheNextColourAndWraps () {
		ColorControl colors = Make<ColorControl> ();
		colors.menuCam = new GameObject ("camera").camera;
		Click (colors);
		Assert.Equal (DataOfScenes.myColors [1], colors.menuCam.backgroundColor);
		// A setColor started afterwards paints its own camera with the colour just chosen.
		Assert.Equal (DataOfScenes.myColors [1], Make<setColor> ().camera.backgroundColor);
		DataOfScenes.idColor = DataOfScenes.myColors.Length - 1;
		// From the last index, 2, the click wraps to colour 0.
		Click (colors);
		Assert.Equal (DataOfScenes.myColors [0], colors.menuCam.backgroundColor);
	}
}
