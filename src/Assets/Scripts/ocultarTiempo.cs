using UnityEngine;

public class ocultarTiempo : MonoBehaviour {
	CanvasGroup canvasG;
	// Use this for initialization
	void Start () {
		canvasG=GetComponent<CanvasGroup>();
		// Read once in Start: the time shows only in mode 1, and later mode changes have no
		// effect.
		if(variablesGolbales.modoJuego==1){
			canvasG.alpha=1;
		}else{
			canvasG.alpha=0;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
