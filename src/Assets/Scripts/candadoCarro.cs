/*
 * Each frame copies the locked state of the car selected in NavegarCarros onto this lock icon: the
 * child Image gets full alpha when the car is locked and zero alpha when it is not.
 */
using UnityEngine;
using UnityEngine.UI;
public class candadoCarro : MonoBehaviour {
	private Image imagen;
	public bool bloqueado=false;
	// Use this for initialization
	void Start () {
		imagen=gameObject.GetComponentInChildren<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
			bloquear ();
		}else{
			desBloquear();
		}
	}
	
	public void bloquear(){				
		bloqueado=true;
		imagen.color=new Color(1f,1f,1f,1f);
	}
	
	public void desBloquear(){
		bloqueado=false;
		imagen.color=new Color(1f,1f,1f,0f);
	}
}
