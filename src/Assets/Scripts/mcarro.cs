using UnityEngine;

public class mcarro : MonoBehaviour 
{
	
	void Start () 
	{
		// Marks the car menu as the current state when the scene starts.
		variablesGolbales.estado = "menuCarro";
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	public void atras()
	{
		Application.LoadLevel("MenuPrincipal");
	}
}
