/*
 * Spawns the finNivel object once, after juego.tiempo exceeds 5 and juego.restanteEstatico falls
 * below 90.
 */
using UnityEngine;

public class ControladorObjetos : MonoBehaviour {
	
	public GameObject finNivel;
	private bool meta;

	// Use this for initialization
	void Start () {	
		meta = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (juego.tiempo > 5 && juego.restanteEstatico < 90 && !meta) {
						// Set before spawning, so later frames skip this block and only one finish
						// object appears.
						meta = true;
						GameObject fin = (GameObject)Instantiate (finNivel, gameObject.transform.position, Quaternion.identity);
						fin.transform.Rotate (0, 0, 90);
						// Translate uses local axes, so the shift follows the rotated x axis.
						fin.transform.Translate (5, 0, 0);
						Debug.Log ("Debe salir la meta");
		}
	}
}
