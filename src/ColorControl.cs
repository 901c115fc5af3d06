/*
 * Clicking cycles the menu camera's background through the shared color list, wrapping from the
 * last color back to the first.
 */
using UnityEngine;

public class ColorControl : DataOfScenes {
	
	public Camera menuCam;
	
	void Start () {
		guiText.richText = true; 
		setTextSize (1);				
	}
	
	void Update () {
	
	}

	void OnMouseDown(){
		idColor = (idColor + 1) % myColors.Length;
		menuCam.backgroundColor = myColors [idColor];
		}
	
}
