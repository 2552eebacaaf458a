/*
 * Sends the Escape key to the scene named in atras, or quits when atras is "salir". For
 * "juegoRapido" it instead picks one of four maps at random, with modoJuego 0 and that map's
 * nivelID.
 */
using UnityEngine;

public class manejadorMenu : MonoBehaviour {

	public string atras;
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetKeyDown (KeyCode.Escape)) {
			if(atras.Equals("salir")){
				Application.Quit ();
			}else{
				cambiarScena(atras);
			}
		}	
	}
	
	public void setModoDeJuego(int modo){
		variablesGolbales.modoJuego=modo;
	}

	public void cambiarScena(string scena){
		if(scena=="juegoRapido"){
			// With int arguments Random.Range excludes the maximum, so the result is 0 to 3, one
			// value per case below.
			int mapaAleatorio=Random.Range(0,4);
			variablesGolbales.modoJuego=0;
			switch(mapaAleatorio){
			case 0:				
				Nivel.nivelID=81;
				Application.LoadLevel ("autopista");
				break;
			case 1:
				Nivel.nivelID=82;
				Application.LoadLevel ("rural");
				break;
			case 2:
				Nivel.nivelID=83;
				Application.LoadLevel ("ciudad");
				break;
			case 3:
				Nivel.nivelID=84;
				Application.LoadLevel ("montana");
				break;
			}
		}else{
			Application.LoadLevel(scena);
		}
	}
}
