/*
 * Arcade zone menu buttons: store a level id for the chosen zone, then load the scene with the
 * zone's name.
 */
using UnityEngine;

public class mzonaarcade : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {		
	}

	public void IniciarJuego(string zona) {
		if(zona.Equals("autopista")) {
			Nivel.nivelID = 81;
		}
		else if(zona.Equals("rural")) {
			Nivel.nivelID = 82;
		}
		else if(zona.Equals("ciudad")) {
			Nivel.nivelID = 83;
		}
		else if(zona.Equals("montana")) {
			Nivel.nivelID = 84;
		}			
		// An unmatched zone keeps the previous Nivel.nivelID but still loads that scene.
		Application.LoadLevel(zona);
	}
	
	public void atras() {
		Application.LoadLevel("menuCarro");
	}	
}
