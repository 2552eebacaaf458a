/*
 * Handles the equip button for the selected car. When buying is allowed and credit covers the
 * pending cost, it charges that cost, copies the car's part ids into the ConfigurarCarros fixed
 * fields and saves the profile. Otherwise it clears the power-up flags that probar sets and
 * restores the car's parts from those fixed fields. Both paths zero costoEquipar and set
 * cauchos.cambiarRin with totalRuedas reset.
 */
using UnityEngine;
using UnityEngine.UI;
public class equipar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnMouseDown (){
		
		// A pending cost of zero passes whenever puedeComprar is true, so equipping with no
		// changes still commits and saves; credit equal to the cost is enough.
		if(variablesGolbales.puedeComprar && variablesGolbales.costoEquipar<=PerfilJugador.credito){
			PerfilJugador.credito-=variablesGolbales.costoEquipar;
			ConfigurarCarros.colorFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
			ConfigurarCarros.rinFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
			ConfigurarCarros.parachoquesFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
			ConfigurarCarros.reparacionFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
			ConfigurarCarros.nitroFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
			ConfigurarCarros.materialParacFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
			cauchos.cambiarRin=true;
			cauchos.totalRuedas=0;
			// Resetting MensajeConfirma stops menuManager from showing its confirmation panel,
			// which it opens only while the code is 2.
			ConfigurarCarros.MensajeConfirma=0;
			variablesGolbales.costoEquipar=0;
			PerfilJugador perfil=new PerfilJugador();
			perfil.guardarPerfil();
			}else{
			// Without buying, the car returns to the last committed parts, so unpaid selections
			// are discarded.
			juego.reparacionActivo=false;
			juego.paraChoquesActivo=false;
			juego.nitroActivo=false;
			
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor=ConfigurarCarros.colorFijo;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin=ConfigurarCarros.rinFijo;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques=ConfigurarCarros.parachoquesFijo;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion=ConfigurarCarros.reparacionFijo;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro=ConfigurarCarros.nitroFijo;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques=ConfigurarCarros.materialParacFijo;
			variablesGolbales.costoEquipar=0;
				cauchos.cambiarRin=true;
				cauchos.totalRuedas=0;
		}
	}
	
	void contactoDelantero(){
	}
	
	void contactoTracero(){
	}	
}
