/*
 * Turns the tachometer needle from juego400mts.porcentajeTacometro and colors it by rev zone. Once
 * the start countdown is over, over-revving deals engine damage about once per second.
 */
using UnityEngine;
using UnityEngine.UI;

public class tacometro : MonoBehaviour {

	Image aguja;
	bool danoMotor;
	RectTransform agujaRect;

	void Start () {
		agujaRect = GetComponent<RectTransform>();
		aguja = GetComponent<Image>();
		danoMotor = false;
	}

	void Update () {
		// A fraction of 0 gives 0 degrees on Z and 1 gives -70, so over-revving swings the needle
		// past -70.
		agujaRect.rotation = Quaternion.Euler(0,90,juego400mts.porcentajeTacometro*(-70));

		if(PerfilJugador.juegoActivo == false){ return;}

		if(juego400mts.porcentajeTacometro < 0.85f){
			aguja.color = new Color(1.0f*juego400mts.porcentajeTacometro,1.0f*juego400mts.porcentajeTacometro,0);
		}else if(juego400mts.porcentajeTacometro < 1){
			aguja.color = Color.green;}
		else{
			aguja.color = new Color(0.9f*juego400mts.porcentajeTacometro,0.2f,0);
			
			// This is true on the frame that crosses a whole second, and danoMotor keeps a second
			// hit from landing if the next frame also passes.
			if((Time.time+Time.deltaTime/2)%1 < Time.deltaTime && juego400mts.tiempoParaIniciar < 0){
				if(!danoMotor){
					juego.danoDeChoque(3);
					danoMotor = true;
				}
			}else{
				danoMotor = false;
			}
		}
	}
}
