using UnityEngine;

public class menuApuesta : MonoBehaviour {
	private CanvasGroup cg;
	// Use this for initialization
	void Start () {
		cg=GetComponent<CanvasGroup>();
	}
	
	// Update is called once per frame
	void Update () {
		// Shown and clickable only until the bet is accepted, then fully hidden.
		if(!juego400mts.ApuestaAceptada){
			cg.alpha=1;
			cg.interactable=true;
			cg.blocksRaycasts=true;
		}else{
			cg.alpha=0;
			cg.interactable=false;
			cg.blocksRaycasts=false;
		}
	}
}
