using UnityEngine;

/// <summary>
/// Switches among the menu, game and result screens by toggling their GameObjects, driven by
/// subclasses through the protected methods. Each Launch method turns its own screen on and then
/// calls Close helpers, which can undo one another. The order of those calls decides which screens
/// stay visible.
/// </summary>
public class UIController : MonoBehaviour {
		
	public GameObject menuScreen;
	public GameObject gameScreen;
	public GameObject resultScreen;
	public GameObject restartButton;
	public GameObject menuButton;

	void Start () {
	
	}
	
	protected void LaunchGameMenu() {
		menuScreen.SetActive (true);
		
		CloseGame ();
		
		CloseGameResult ();
	}

	/// <summary>
	/// Hiding the menu always turns the game screen back on.
	/// </summary>
	protected void CloseGameMenu() {
		menuScreen.SetActive (false);
		
		gameScreen.SetActive (true);
	}
	
	protected void LaunchGameResult() {
		resultScreen.SetActive (true);
		
		menuButton.SetActive (false);

		CloseGameMenu ();
		
		// This must run after CloseGameMenu, which re-enables the game screen; in the reverse
		// order the game would stay visible behind the results.
		CloseGame ();
	}
		
	protected void CloseGameResult() {
		resultScreen.SetActive (false);
		
		// The menu button is hidden only while the results are shown.
		menuButton.SetActive (true);
	}
	
	protected void LaunchGame() {
		gameScreen.SetActive (true);
		
		CloseGameMenu ();
		
		CloseGameResult ();
	}
	
	protected void CloseGame() {
		gameScreen.SetActive (false);
	}
	
}
