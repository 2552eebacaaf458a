/*
 * Shows this result panel while juego.finJuego is set and its modo matches the game mode: "arcade"
 * for any modoJuego other than 1, and "desafio" for modoJuego 1. Otherwise it stays hidden and
 * lets clicks through.
 */
using UnityEngine;

public class menuResultado : MonoBehaviour {

	private CanvasGroup canvasGroup;
	public string modo="arcade";
	// Use this for initialization
	void Start () {

		canvasGroup=GetComponent<CanvasGroup>();
	}
	
	// Update is called once per frame
	void Update () {
		if(variablesGolbales.modoJuego!=1 && modo.Equals("arcade")){
			if(juego.finJuego){
				canvasGroup.alpha=1;
				canvasGroup.blocksRaycasts=true;
			}else{
				canvasGroup.alpha=0;
				canvasGroup.blocksRaycasts=false;
			}
		}else if(variablesGolbales.modoJuego==1 && modo.Equals("desafio")){
			if(juego.finJuego){
				canvasGroup.alpha=1;
				canvasGroup.blocksRaycasts=true;
			}else{
				canvasGroup.alpha=0;
				canvasGroup.blocksRaycasts=false;
			}
		}else{
			canvasGroup.alpha=0;
			canvasGroup.blocksRaycasts=false;
		}
	}
}
