using UnityEngine;

using UnityEngine.UI;


public class efectoCamaraReparacion : MonoBehaviour {
	Image imagen;

	// Use this for initialization
	void Start () {
	
		imagen=gameObject.GetComponentInChildren<Image>();
		imagen.color=new Color(1,1,1,0);
	}
	
	// Update is called once per frame
	void Update () {
		
		if(juego.tiempoEfectoRepacion-juego.tiempo >0 )
		{
			imagen.color=new Color(1,1,1,(juego.tiempoEfectoRepacion-juego.tiempo)*.54f); 
			
		}
	}
}
