using UnityEngine;
using UnityEngine.UI;
public class embrague : MonoBehaviour {
	public juego400mts juego400;

	private Button boton;
	// Use this for initialization
	void Start () {
		boton=GetComponent<Button>();
	}
	
	// Update is called once per frame
	void Update () {
		// Applies only before the countdown ends; an automatic gearbox disables the clutch button.
		if (juego400mts.tiempoParaIniciar>0) {
			boton.enabled=!juego400mts.automatico;
		}
	}

	public void OnMouseDown(){
		juego400.embragueDown ();
	}

	public void OnMouseUp(){
		juego400.embragueUp ();
	}
}
