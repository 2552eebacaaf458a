using UnityEngine;

public class materialPArachoquesFijo : MonoBehaviour 
{
	public Material material1;
	public Material material2;
	public Material material3;
	public Material material4;
	public Material material5;
	public Material material6;
	
	private int materialParachoquesActual;
	
	
	
	
	
	// Use this for initialization
	void Start() 
	{
		cambiarMaterial();
	}
	
	// Update is called once per frame
	void Update() 
	{
		//sse actualiza el metodo cuando el jeugo no esta en uso
		if(PerfilJugador.juegoActivo == false)
		{
			// This runs every frame while the game is not active, so a car picked in the menu
			// shows its bumper at once.
			cambiarMaterial();
		}
	}
	
	//metodo que se encarga de cambiar el material del parachoques
	void cambiarMaterial()
	{
		//modo libre usa un material fijo, en otro caso se obtiene el material actual del carro
		if(variablesGolbales.modoJuego == 0)
		{
			materialParachoquesActual = 3;	
		}
		else
		{
			// The current index picks a car id from listaIdCArros, and that id indexes MiCarro.
			materialParachoquesActual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;	
		}
		
	
		// Values outside 1 to 6 keep the current material.
		switch (materialParachoquesActual)
		{
		case 1 :
			renderer.material = material1;
			break;
		case 2 :
			renderer.material = material2;
			break;
		case 3 :
			renderer.material = material3;
			break;
		case 4 :
			renderer.material = material4;
			break;
		case 5 :
			renderer.material = material5;
			break;
		case 6 :
			renderer.material = material6;
			break;
		}
		
		
	}
	
	
	public void subirMaterial()
	{
		
		
	}
	
	public void bajarMaterial()
	{
		
	}
	
}
