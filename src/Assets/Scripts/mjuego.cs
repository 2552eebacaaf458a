using UnityEngine;

public class mjuego : MonoBehaviour 
{
	
	public GUIStyle style;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	void OnGUI()
	{	
		// The area covers the middle half of the screen; with a height of 800 it starts at y 200
		// and is 400 tall.
		GUILayout.BeginArea(new Rect(0, Screen.height*0.25f, Screen.width, Screen.height * 0.5f));
		GUILayout.BeginVertical();
		
		//fila 1
		GUILayout.BeginHorizontal();
		if(GUILayout.Button("Historia", style))
		{
			//se cambia de escena y se selecciona el modo historia
			Application.LoadLevel("MenuCarro");
			// modoJuego is static, so the value is still there after the scene load.
			variablesGolbales.modoJuego = 1;
			
		}	
		if(GUILayout.Button("Arcade", style))
		{
			Application.LoadLevel("MenuCarro");
			variablesGolbales.modoJuego = 2;
		}
		if(GUILayout.Button("Random", style))
		{
			variablesGolbales.modoJuego = 3;
		}

		GUILayout.EndHorizontal();
		
		if(GUILayout.Button("Atras", style))
		{
			Application.LoadLevel("menuPrincipal");
		}
		
		
		// End calls must match the Begin calls in reverse order.
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}
}
