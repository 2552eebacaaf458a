using UnityEngine;
using UnityEngine.UI;
public class candado : MonoBehaviour {
	private Image imagen;
	public bool bloqueado=false;

	// Use this for initialization
	void Start () {
		imagen=gameObject.GetComponentInChildren<Image>();
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// The lock is shown only by alpha: 1 shows the image, 0 hides it.
	/// </summary>
	public void bloquear(){				
		bloqueado=true;
		imagen.color=new Color(1f,1f,1f,1f);
	}

	public void desBloquear(){
		bloqueado=false;
		imagen.color=new Color(1f,1f,1f,0f);
	}
}
