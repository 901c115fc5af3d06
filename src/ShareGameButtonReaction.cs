/*
 * Clicking opens a tweet-composer address prefilled with share text, a store link, a related
 * account and a language.
 */
using UnityEngine;

public class ShareGameButtonReaction : DataOfScenes {
	
	private const string Address = "http://twitter.com/intent/tweet";
	
	void Start (){
		Localisation ();
	}
	
	void OnMouseDown () {
		Share ("I am playing #logic #game ", "https://play.google.com/store/apps/details?id=com.example.logicgame", "GameDeveloper", "en");
	}

	private void Share(string text, string url, string related, string lang)
	{
		// Text and link are escaped separately and joined with no separator into a single text
		// parameter, so the link follows straight after the message's trailing space.
		Application.OpenURL(Address 
		                    + "?text=" + WWW.EscapeURL(text) + WWW.EscapeURL(url)
		                    + "&related=" + WWW.EscapeURL(related)
		                    + "&lang=" + WWW.EscapeURL(lang)
		                    );
	}
}
