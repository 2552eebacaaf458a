/*
 * Upgrades the bumper, nitro or repair part of the selected car, chosen by
 * ConfigurarCarros.modoActual 4, 5 or 6. A branch acts only when the car's part id equals the
 * committed fixed id. It prices the upgrade as the model's base cost times the multiplier for the
 * part's current level. Credit is charged and the profile saved only when credit exceeds that
 * price and the level is below 3.
 */
using UnityEngine;
using UnityEngine.UI;
public class mejorar : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnMouseDown (){
		int costoMejora = 0;
		// If the car shows a bumper other than the committed one, nothing is bought.
		if(ConfigurarCarros.modoActual==4 && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques==ConfigurarCarros.parachoquesFijo){
			int nivelActual=PerfilJugador.MiParaChoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques].nivel;
			float costoSegunModelo=costo.parachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques];
			// For example, a base of 250 with multiplier 1.3 gives 325, while 333 × 1.5 = 499.5 is
			// truncated to 499. costo.mejora is indexed before the level check, so it needs an
			// entry even for level 3.
			costoMejora=(int)(costoSegunModelo*costo.mejora[nivelActual]);
			// Credit must be strictly greater than the price, so credit exactly equal to it is
			// refused; levels stop at 3.
			if(PerfilJugador.credito>costoMejora && nivelActual<3){
				PerfilJugador.MiParaChoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques].nivel++;
				PerfilJugador.credito-=costoMejora;
				PerfilJugador guardaPerfil = new PerfilJugador();
				guardaPerfil.guardarPerfil();
			}
		}
		// Only one of the three branches can match a given modoActual, so a click upgrades at most
		// one part.
		if(ConfigurarCarros.modoActual==5 && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro==ConfigurarCarros.nitroFijo){	
			int nivelActual=PerfilJugador.MiNitro[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro].nivel;
			float costoSegunModelo=costo.nitro[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro];
			costoMejora=(int)(costoSegunModelo*costo.mejora[nivelActual]);
			if(PerfilJugador.credito>costoMejora && nivelActual<3){
				PerfilJugador.MiNitro[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro].nivel++;
				PerfilJugador.credito-=costoMejora;
				PerfilJugador guardaPerfil = new PerfilJugador();
				guardaPerfil.guardarPerfil();
			}
		}
		if(ConfigurarCarros.modoActual==6 && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion==ConfigurarCarros.reparacionFijo){
			int nivelActual=PerfilJugador.MiReparacion[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion].nivel;
			float costoSegunModelo=costo.reparacion[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion];
			costoMejora=(int)(costoSegunModelo*costo.mejora[nivelActual]);	
			if(PerfilJugador.credito>costoMejora && nivelActual<3){
				PerfilJugador.MiReparacion[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion].nivel++;
				PerfilJugador.credito-=costoMejora;
				PerfilJugador guardaPerfil = new PerfilJugador();
				guardaPerfil.guardarPerfil();
			}
		}
	}
	
	void contactoDelantero(){
	}
	
	void contactoTracero(){
	}	
}
