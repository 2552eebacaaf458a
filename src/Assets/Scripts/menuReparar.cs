using UnityEngine;

public class menuReparar : MonoBehaviour {
	private CanvasGroup canvasGroup;
	
	// Use this for initialization
	void Start () {
		
		canvasGroup=GetComponent<CanvasGroup>();
	}
	
	// Update is called once per frame
	void Update () {
		// Alpha 0 and no raycast blocking hide the panel without disabling it.
		if(juego.menuResultadoVisible){
			canvasGroup.alpha=1;
			canvasGroup.blocksRaycasts=true;
		}else{
			canvasGroup.alpha=0;
			canvasGroup.blocksRaycasts=false;
		}	
	}
}
