/*
 * Shows or hides this menu's CanvasGroup every frame from the static
 * ConfigurarCarros.menuReparacionVisible flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class repararCarroMenu : MonoBehaviour {
	
	CanvasGroup canvasGroup;
	
	void Start () {
		canvasGroup = GetComponent<CanvasGroup>();
	}
	
	void Update () {
		if (ConfigurarCarros.menuReparacionVisible) {
			canvasGroup.alpha = 1;
			canvasGroup.blocksRaycasts = true;
			canvasGroup.interactable = true;
			
		} else {
			// When hidden it also stops catching raycasts, so clicks pass through to the elements
			// beneath.
			canvasGroup.alpha = 0;
			canvasGroup.blocksRaycasts = false;
			canvasGroup.interactable = false;
		}
	}
}
