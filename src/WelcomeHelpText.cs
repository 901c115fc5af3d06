/*
 * On start it only applies Localisation and adds no other behaviour.
 */
using UnityEngine;

public class WelcomeHelpText : DataOfScenes {

	void Start(){
		Localisation ();
	}
}
