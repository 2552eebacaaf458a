/*
 * Shows or hides a trophy image for the current level, using the achievement flag picked by
 * nombreTrofeo. A flag of 1 makes it opaque; any other value makes it fully transparent.
 */
using UnityEngine;
using UnityEngine.UI;

public class trofeoVisible : MonoBehaviour {

	public string nombreTrofeo;
	Image trofeo;
	
	void Start () {
		trofeo = GetComponent<Image>();
	}
	
	void Update () {
		// This fires on the frame that crosses a whole second, so the flags are checked about once
		// per second.
		if ((Time.time + Time.deltaTime / 2) % 1 < Time.deltaTime) {
			actualizarTrofeo();
		}		
	}

	/// <summary>
	/// Flags come from PerfilJugador.MiNivel[Nivel.nivelID]; a name matching no branch leaves the
	/// color unchanged.
	/// </summary>
	void actualizarTrofeo(){
		if (nombreTrofeo.Equals ("minPoderes")) {
			if (PerfilJugador.MiNivel [Nivel.nivelID].logroMinPoderesCompleto == 1) {
				desBloquear ();
			} else {
				bloquear ();
			}
		} else if (nombreTrofeo.Equals ("minChoques")) {
			if (PerfilJugador.MiNivel [Nivel.nivelID].logroMinToquesCompleto == 1) {
				desBloquear ();
			} else {
				bloquear ();
			}
		} else if (nombreTrofeo.Equals ("maxChoques")) {
			if (PerfilJugador.MiNivel [Nivel.nivelID].mejorLogroMaxToques == 1) {
				desBloquear ();
			} else {
				bloquear ();
			}
		} else if (nombreTrofeo.Equals ("maxPoderes")) {
			if (PerfilJugador.MiNivel [Nivel.nivelID].mejorLogroMaxPoderes == 1) {
				desBloquear ();
			} else {
				bloquear ();
			}
		} else if (nombreTrofeo.Equals ("minMonedas")) {
			if (PerfilJugador.MiNivel [Nivel.nivelID].mejorLogroMinMonedas == 1) {
				desBloquear ();
			} else {
				bloquear ();
			}
		}
	}

	public void bloquear(){
		trofeo.color = new Color(1,1,1,0);
	}
	public void desBloquear(){
		trofeo.color = new Color(1,1,1,1);
	}
}
