using UnityEngine;

public class carroTrafico : MonoBehaviour {

	//dano que le hace al jugador al chocarlo
	public int dano;
	private int miCarril;

	// Update is called once per frame
	void Update () {
		//se mantiene en su carril
		transform.position = new Vector3(transform.position.x, transform.position.y, variablesGolbales.carril[miCarril]);
	}

	//generarEnemigos le envia su carril al crearlo
	void carril(int nuevoCarril) {
		miCarril = nuevoCarril;
	}

	//el sensor delantero del jugador lo choco
	void contactoDelantero() {
		juego.toquesPartida++;
		// The crash effect runs for three seconds of game time from the moment of contact.
		juego.tiempoEfectoChoque = juego.tiempo + 3;
		juego.danoDeChoque(dano);
	}
}
