using UnityEngine;
using UnityEngine.UI;
public class equipado : MonoBehaviour {
	private Image imagen;
	public bool equipa;
	// Use this for initialization
	void Start () {
		imagen=gameObject.GetComponentInChildren<Image>();
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	/// <summary>
	/// Equipped state is shown only by alpha: 1 shows the marker, 0 hides it.
	/// </summary>
	public void equipar(){				
		equipa=true;
		imagen.color=new Color(1f,1f,1f,1f);
	}
	
	public void desEquipar(){
		equipa=false;
		imagen.color=new Color(1f,1f,1f,0f);
	}	
}
