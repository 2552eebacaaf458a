using UnityEngine;

public class pausa : MonoBehaviour {
	private CanvasGroup canvasGroup;

	// Use this for initialization
	void Start () {

		canvasGroup=GetComponent<CanvasGroup>();
	}
	
	// Update is called once per frame
	void Update () {
		// Shows when play is inactive but the game has not ended, so the results screen takes its
		// place.
		if(!PerfilJugador.juegoActivo && !juego.finJuego){
			canvasGroup.alpha=1;
			canvasGroup.blocksRaycasts=true;
		}else{
			canvasGroup.alpha=0;
			canvasGroup.blocksRaycasts=false;
		}
	}
}
