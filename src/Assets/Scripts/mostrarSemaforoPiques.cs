using UnityEngine;

public class mostrarSemaforoPiques : MonoBehaviour {
	private CanvasGroup cg;
	// Use this for initialization
	void Start () {
		cg=GetComponent<CanvasGroup>();
	}
	
	// Update is called once per frame
	void Update () {
		if(!juego400mts.ApuestaAceptada){
			cg.alpha=0;
			cg.interactable=false;
		}else if(juego400mts.ApuestaAceptada && juego.tiempo<3){
			cg.alpha=1;
			cg.interactable=true;
		}else{
			cg.alpha=0;
			cg.interactable=false;
		}
	}
}
