using UnityEngine;

public class capturable : MonoBehaviour {

	//1 nitro, 2 parachoques, 3 reparacion, 100 credito
	public int id;

	//el sensor delantero del jugador lo capturo
	void contactoDelantero() {
		// The id is forwarded as is: 100 becomes one credit and any other value fills the first
		// free power slot.
		juego.capturaPoder(id);
		Destroy(gameObject);
	}
}
