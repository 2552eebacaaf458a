/*
 * Scrolls the object left while the game is active; a jumping object, on front or rear contact,
 * stops, is kicked up and back, and is destroyed three seconds later.
 */
using UnityEngine;

public class movimientoObjetos : MonoBehaviour {
	
	public bool  salta;
	private bool impacto;

	// Use this for initialization
	void Start () {
		impacto = false;
	}
	
	// Update is called once per frame
	void Update () {		
		if (!PerfilJugador.juegoActivo)
						return;
		if (!impacto) {
			// Time.deltaTime makes juego.velocidadActual a per-second speed, independent of frame
			// rate.
			transform.Translate (Vector3.left * juego.velocidadActual * Time.deltaTime);
		}

	}
	
	void destruir() {
		
		Destroy (gameObject);
	}

	void contactoDelantero() {
		if (salta) {
			impacto = true;
			rigidbody.AddForce (-0.5f,1,0, ForceMode.Impulse);
			Destroy (gameObject, 3);
		}

	}

	void contactoTracero(){
		if(salta){
			impacto = true;
			rigidbody.AddForce(-0.5f,1,0, ForceMode.Impulse);
			Destroy (gameObject, 3);
		}
	}
}
