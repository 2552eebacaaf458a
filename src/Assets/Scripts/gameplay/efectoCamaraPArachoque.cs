using UnityEngine;

using UnityEngine.UI;

public class efectoCamaraPArachoque : MonoBehaviour {
	public Sprite[] parachoquesSkin;
	//variable que controla cual parachoques se instancia
	private int parachoquesActual;
	Image imagen;

	// Use this for initialization
	void Start () {
		imagen=gameObject.GetComponentInChildren<Image>();
		imagen.color=new Color(1,1,1,0);

		if(variablesGolbales.modoJuego==0){
			parachoquesActual=3;
		}else{
		//busco el parachoques que le toca al carro
		parachoquesActual=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		}
		//busco el que tiene que instanciar
		imagen.sprite=parachoquesSkin[parachoquesActual];

	}
	
	// Update is called once per frame
	void Update () {
		
		if(juego.tiempoEfectoParachoques-juego.tiempo >0 )
		{
			imagen.color=new Color(1,1,1,(juego.tiempoEfectoParachoques-juego.tiempo)*.54f); 
			
		}
	}
}
