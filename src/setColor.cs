/*
 * Paints this object's camera with the shared selected color on start and each time the object is
 * re-enabled.
 */
using UnityEngine;

public class setColor : MonoBehaviour {
	public void Start(){
		activateColor ();
	}

	public void OnEnable(){
		activateColor ();
	}
	
	private void activateColor(){
		camera.backgroundColor = DataOfScenes.myColors[DataOfScenes.idColor];
	}
}
