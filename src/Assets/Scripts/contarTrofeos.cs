/*
 * Counts the achievement flags set for the level at index nivel and shows that count in the child
 * Text, but only when actualizarNumeroTrofeos is called.
 */
using UnityEngine;
using UnityEngine.UI;
public class contarTrofeos : MonoBehaviour {
	private Text texto;
	public int nivel=0;
	private int numeroTofeosNivel=0;
	// Use this for initialization
	void Start () {
		texto=gameObject.GetComponentInChildren<Text>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Resets the count first so repeated calls don't add up; each of the five flags counts only
	/// when it equals exactly 1, so the text runs from "0" to "5".
	/// </summary>
	public void actualizarNumeroTrofeos(){
		numeroTofeosNivel=0;
		if(PerfilJugador.MiNivel[nivel].logroMaxPoderesCompleto==1){	
			numeroTofeosNivel++;
		}
		if(PerfilJugador.MiNivel[nivel].logroMaxToquesCompleto==1){	
			numeroTofeosNivel++;
		}
		if(PerfilJugador.MiNivel[nivel].logroMinPoderesCompleto==1){	
			numeroTofeosNivel++;
		}
		if(PerfilJugador.MiNivel[nivel].logroMinToquesCompleto==1){	
			numeroTofeosNivel++;
		}
		if(PerfilJugador.MiNivel[nivel].logroMinMonedasCompleto==1){	
			numeroTofeosNivel++;
		}
		texto.text=""+numeroTofeosNivel;

	}
}
