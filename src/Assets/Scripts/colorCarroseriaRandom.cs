/*
 * Tints the renderer's main material once at start from PerfilJugador.colorCarroActual. Indices 0
 * to 3 give red, blue, green and yellow, and any other value gives white.
 */
using UnityEngine;

public class colorCarroseriaRandom : MonoBehaviour {


	void Start () {
		int colorRandom = PerfilJugador.colorCarroActual;
		switch(colorRandom){
			case 0:
				renderer.material.SetColor("_Color", Color.red);
				break;
			case 1:
				renderer.material.SetColor("_Color", Color.blue);
				break;
			case 2:
				renderer.material.SetColor("_Color", Color.green);
				break;
			case 3:
				renderer.material.SetColor("_Color", Color.yellow);
				break;
			default:
				renderer.material.SetColor("_Color", Color.white);
				break;
		}
	}

	void Update () {
	
	}
}
