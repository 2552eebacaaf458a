/*
 * Drives a panel through the Animator bool "isOpen", copying the public isOpen field into it every
 * frame. Clicks and input work only while the base layer is in the "Open" state.
 */
using UnityEngine;

public class menu : MonoBehaviour {

	private Animator animator;

	private CanvasGroup canvasGrup;

	public bool isOpen=false;
	public bool verificaBloqueo=false;

	/// <summary>
	/// Values written through IsOpen last only until the next Update copies the isOpen field back
	/// over them.
	/// </summary>
	public bool IsOpen{
		get{
			return animator.GetBool("isOpen");
		}	
		set{
			animator.SetBool("isOpen",value);
		}
	}

	public void Awake(){
		animator=GetComponent<Animator>();
		canvasGrup=GetComponent<CanvasGroup>();
		
		RectTransform rectTransform=GetComponent<RectTransform>();
		// Zeroing both offsets makes the panel fill its anchors.
		rectTransform.offsetMax=rectTransform.offsetMin=new Vector2(0,0);
	}

	public void Update(){
		animator.SetBool("isOpen",isOpen);

		AnimatorStateInfo stateInfo = animator.GetCurrentAnimatorStateInfo(0);
		bool isVisible= stateInfo.IsName("Open");

		canvasGrup.blocksRaycasts=canvasGrup.interactable=isVisible;
	}
}
