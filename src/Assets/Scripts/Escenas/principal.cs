/*
 * Draws the main menu with the immediate-mode GUI, where Play opens menuModoJuego.
 */
using UnityEngine;

public class principal : MonoBehaviour {

	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {		
	}
	
	void OnGUI(){
		
		// The (w-w)/2 terms are zero, so the area starts at 25% of width and height and spans half
		// of each, centring it.
		GUILayout.BeginArea( new Rect((Screen.width-Screen.width)/2 + Screen.width*0.25f,(Screen.height-Screen.height)/2 + Screen.height*0.25f,Screen.width*0.5f,Screen.height*0.5f));		
		GUILayout.BeginVertical ();
		
		if (GUILayout.Button ("Play")) {				
			Application.LoadLevel("menuModoJuego");
		}
		if (GUILayout.Button ("Acerca")) {				
		}

		GUILayout.EndVertical();
		GUILayout.EndArea();	
	}
}
