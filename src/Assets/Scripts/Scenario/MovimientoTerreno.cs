/*
 * While PerfilJugador.juegoActivo is true, slides this object left each frame at
 * juego.velocidadActual scaled by frame time; destruir removes it when a "destruir" message
 * arrives, as sent on trigger exit.
 */
using UnityEngine;

public class MovimientoTerreno : MonoBehaviour {
	public float velocidadTerreno;
	public int tipo;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (!PerfilJugador.juegoActivo) {
			return;
		}
		transform.Translate(Vector3.left*juego.velocidadActual*Time.deltaTime);
	}

	void cambiarVelocidad(float nuevaVelocidad){
		velocidadTerreno = nuevaVelocidad;
	}

	void destruir(){
		Destroy (gameObject);
	}

	void contactoDelantero(){

	}

	void contactoTracero(){

	}
}
