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
			
		}
	
}
