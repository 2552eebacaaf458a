/*
 * Previews a power-up by modoActual: 4 toggles the bumper, 5 starts nitro and 6 starts repair.
 * Each sets limiteDeTiempo to ConfigurarCarros.tiempo plus 6, 3 or 1.
 */
using UnityEngine;
using UnityEngine.UI;
public class probar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void OnMouseDown(){
		if(ConfigurarCarros.modoActual==4){
			// The bumper preview toggles, so a second press turns it off.
			juego.paraChoquesActivo=!juego.paraChoquesActivo;
			parachoques.cambiarParachoques=true;
			ConfigurarCarros.limiteDeTiempo=6+ConfigurarCarros.tiempo;
		}

		if(ConfigurarCarros.modoActual==5){
			manejadorNitro.nuevoNitro=true;
			juego.nitroActivo=true;
			ConfigurarCarros.limiteDeTiempo=3+ConfigurarCarros.tiempo;
		}

		if(ConfigurarCarros.modoActual==6){
			manejadorReparacion.nuevoReparacion=true;
			juego.reparacionActivo=true;
			ConfigurarCarros.limiteDeTiempo=1+ConfigurarCarros.tiempo;
		}
	}
	
	void contactoDelantero(){       
	}
	        
	void contactoTracero(){
	}	
}
