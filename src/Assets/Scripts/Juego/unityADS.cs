/*
 * Drives Unity Ads buttons: this object's button is interactable only while an ad is ready and the
 * static puedeDuplicar allows it. Start resets that flag, so the credit bonus can be claimed once
 * per scene load. There is also an ad-backed partial repair.
 */
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine;

public class unityADS : MonoBehaviour {

	Button boton;
	float tiempoVideo;
	bool pendientePorReparar;

	public static bool puedeDuplicar = true;

	void Start () {
		tiempoVideo = 0;
		pendientePorReparar = true;
		puedeDuplicar = true;
		boton = GetComponent<Button>();
	}
	
	// Update is called once per frame
	void Update () {

		if(Advertisement.isReady() && puedeDuplicar){
			boton.interactable = true;			
		}else{
			boton.interactable = false;
		}

	}
	/// <summary>
	/// The repair is applied right after Show is called, without waiting for the ad to finish.
	/// </summary>
	public void reparacionConVideo(){
		if (Advertisement.isReady()) {
			Advertisement.Show ();

			int vidaMaxima = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia*0.25f));

			// Adds 20 resistance and clamps it to the maximum; e.g. with maximum 150 and current
			// 140, 160 is cut to 150.
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual += 20;
			if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual > vidaMaxima){
				PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual = vidaMaxima;
			}
		}

	}
	
	public void dobleCreditos(){
		if (Advertisement.isReady() && puedeDuplicar) {
			// Adds 7.7% of juego.puntosPartida, truncated; e.g. 1000 points give 77 credits.
			PerfilJugador.credito += (int)(juego.puntosPartida*0.077f);
			PerfilJugador guardaPerfil = new PerfilJugador();
			guardaPerfil.guardarPerfil();
			// Clearing the flag disables the button on the next Update.
			puedeDuplicar = false;
			Advertisement.Show ();

		}
	}

	public void mostrarUnityADS(){
		if (Advertisement.isReady()) {
			Advertisement.Show ();
		}
	}

}
