/*
 * Paints each renderer material whose name contains "carroseria". In modoJuego 0, or on an
 * opponent car, it uses a palette index drawn once in Start. Otherwise it uses the stored idColor
 * of the car selected in NavegarCarros. Update repaints every frame while no game is active, so
 * menu changes appear at once.
 */
using UnityEngine;

public class ColorCarroseriaFijo : MonoBehaviour {
	private int colorJuegoRapido;
	carro carroScript;

	void Start () {
		this.colorJuegoRapido = Random.Range(0,PerfilJugador.limiteDeColores);
		// Found on this object or a parent. cambiarColor reads its oponentePiques, so this lookup
		// must happen before the first repaint.
		carroScript = GetComponentInParent<carro>();
		this.cambiarColor();
	}
	
	void cambiarColor(){
		if(variablesGolbales.modoJuego==0  || carroScript.oponentePiques){
			Material[] mats = renderer.materials;
			for(int i=0; i<mats.Length; i++){
					if(mats[i].name.Contains("carroseria")){
						mats[i].SetColor("_Color", variablesGolbales.colorPintura[this.colorJuegoRapido]);
					}
			}
		}else{
			Material[] mats = renderer.materials;
			for(int i=0; i<mats.Length; i++){
					if(mats[i].name.Contains("carroseria")){
						mats[i].SetColor("_Color", variablesGolbales.colorPintura[ PerfilJugador.MiCarro[ NavegarCarros.listaIdCArros[NavegarCarros.actual] ].idColor   ]);
					}
			}
		}


	}

	void SiguienteColor(){
		if(PerfilJugador.colorCarroActual < PerfilJugador.limiteDeColores-1){
			PerfilJugador.colorCarroActual++;
		}
		this.cambiarColor();
	}

	void AnteriorColor(){
		if(PerfilJugador.colorCarroActual > 0){
			PerfilJugador.colorCarroActual--;
		}
		this.cambiarColor();
	}

	// Update is called once per frame
	void Update () {
		if(!PerfilJugador.juegoActivo){
			this.cambiarColor();
		}
	}
	void contactoDelantero(){
	}

	void contactoTracero(){
	}
}
