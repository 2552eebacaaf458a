using UnityEngine;

public class efectoParticulasChoque : MonoBehaviour {
		// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {


		if(juego.tiempoEfectoChoque-juego.tiempo >2.8f && !juego.paraChoquesActivo)
		{
			particleSystem.Play();

		}else{


		}
	}
}
