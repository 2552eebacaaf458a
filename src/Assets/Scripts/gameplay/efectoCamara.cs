using UnityEngine;


using UnityEngine.UI;

public class efectoCamara : MonoBehaviour {
	Image imagen;
	// Use this for initialization
	void Start () {
	
		imagen=gameObject.GetComponentInChildren<Image>();
		imagen.color=new Color(1,1,1,0);
	}
	
	// Update is called once per frame
	void Update () {

		if(juego.tiempoEfectoChoque-juego.tiempo >0 && !juego.paraChoquesActivo)
		{

			imagen.color=new Color(1,1,1,(juego.tiempoEfectoChoque-juego.tiempo)*.54f);


		}else{ 
			
			imagen.color=new Color(1,1,1,0);  
		}
	}
}
