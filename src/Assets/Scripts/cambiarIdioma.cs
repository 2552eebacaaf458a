/*
 * Shows the sprite for the shared language index PerfilJugador.miIdioma every frame, and lets a
 * button advance that index and have idioma apply the new language.
 */
using UnityEngine;
using UnityEngine.UI;

public class cambiarIdioma : MonoBehaviour {
	public Sprite[] imagenesIdioma;

	private Image imagen;

	// Use this for initialization
	void Start () {
		imagen = gameObject.GetComponentInChildren<Image>();
		imagen.sprite = imagenesIdioma [PerfilJugador.miIdioma];
	}
	
	// Update is called once per frame
	void Update () {

		imagen.sprite = imagenesIdioma [PerfilJugador.miIdioma];
	}

	public void proximoIdioma(){						
		PerfilJugador.miIdioma++;
		// The index wraps at variablesGolbales.limiteIdiomas, so imagenesIdioma needs that many
		// entries; with a limit of 3, index 2 goes back to 0.
		if (PerfilJugador.miIdioma>=variablesGolbales.limiteIdiomas) {
			PerfilJugador.miIdioma=0;	
		}
		
		idioma idio=new idioma();
		idio.cambiarIdioma();
		imagen.sprite =imagenesIdioma [PerfilJugador.miIdioma];
	}
}
