/*
 * Prices three cargo-transport jobs (small, medium, large) from cargo indices that Start rerolls
 * once enough time has passed since the last roll. A size button fills the shared statics with
 * distance, pay, start cost, durability, load label and box count. iniciarTransporte then charges
 * the start cost and loads the transport scene. cargaVisible reads idCarga and numeroDeCajas
 * there.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class trasporte : MonoBehaviour {

	public static float pagoTeorico;
	public static float costoReal;
	public static float vidaTrasporte;
	public static float vidaActualTrasporte;
	public static int distanciaTransporte;
	public static string cargaUsada;
	public static int numeroDeCajas;

	void Start () {
		pagoTeorico = 0;
		vidaTrasporte = 0;
		vidaActualTrasporte = 0;
		distanciaTransporte = 0;

		// The stored date is written with UtcNow.ToString() and parsed back, and the elapsed time
		// is cut to whole seconds.
		float segundos = (int)(System.DateTime.UtcNow-System.DateTime.Parse(PerfilJugador.fechaUltimoTransporte)).TotalSeconds;
		if (segundos >= variablesGolbales.tiempoEntreTrasporte) {
			PerfilJugador ScriptPerfil = new PerfilJugador();
			// The integer Random.Range excludes its upper bound, so each index is valid in
			// costo.carga.
			PerfilJugador.transporte1 = UnityEngine.Random.Range (0, costo.carga.Length);
			PerfilJugador.transporte2 = UnityEngine.Random.Range (0, costo.carga.Length);
			PerfilJugador.transporte3 = UnityEngine.Random.Range (0, costo.carga.Length);
			PerfilJugador.fechaUltimoTransporte = System.DateTime.UtcNow.ToString ();
			ScriptPerfil.guardarPerfil ();
		}
	}
	
	void Update () {
	
	}

	/// <summary>
	/// Small job: distance is base times 4 and pay is one box price plus 6% of the distance,
	/// truncated. The start cost is half the pay. E.g. base 100 and price 50 give distance 400, pay
	/// 50 + 24 = 74 and cost 37.
	/// </summary>
	public void trasportePequeno(){
		distanciaTransporte = variablesGolbales.transporteDistanciaBase[PerfilJugador.transporte1]*4;//distancia
		cargaVisible.idCarga = PerfilJugador.transporte1;
		pagoTeorico =   costo.carga[PerfilJugador.transporte1]*1 ;//ganancia por carga
		pagoTeorico =  (int)(pagoTeorico + (distanciaTransporte*0.06f));
		costoReal =  (int)(pagoTeorico*0.5f); //costo de empezar transporte
		
		vidaTrasporte = vidaActualTrasporte = 50;//capacidad de carga del edificio
		cargaUsada = "1/"+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga;
		numeroDeCajas =1;
	}

	public void trasporteMediano(){
		distanciaTransporte = variablesGolbales.transporteDistanciaBase[PerfilJugador.transporte2]*6;//distancia
		cargaVisible.idCarga = PerfilJugador.transporte2;

		// Boxes are capped at 2, so a capacity-1 car pays for one box and shows "1/1", while
		// numeroDeCajas stays 2.
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga>2){
			pagoTeorico =   costo.carga[PerfilJugador.transporte2]*2;
			cargaUsada = "2/"+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga;
		}else{
			pagoTeorico =   costo.carga[PerfilJugador.transporte2]*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga;//ganancia por carga
			cargaUsada = ""+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga+"/"+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga;
		}
		pagoTeorico =  (int)(pagoTeorico + (distanciaTransporte*0.08f));
		// Start cost is 30% of the pay.
		costoReal =  (int)(pagoTeorico*0.3f); //costo de empezar transporte
		
		vidaTrasporte = vidaActualTrasporte = 80;//capacidad de carga del edificio
		numeroDeCajas = 2;

	}
	
	
	public void trasporteGrande(){
		distanciaTransporte = variablesGolbales.transporteDistanciaBase[PerfilJugador.transporte3]*9;//distancia
		cargaVisible.idCarga = PerfilJugador.transporte3;

		// Boxes are capped at 6; otherwise the car's capacity sets the multiplier.
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga>6){
			pagoTeorico =   costo.carga[PerfilJugador.transporte3]*6;
			cargaUsada = "6/"+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga;
		}else{
			pagoTeorico =   costo.carga[PerfilJugador.transporte3]*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga;//ganancia por carga
			cargaUsada = ""+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga+"/"+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].capacidadDeCarga;
		}
		pagoTeorico =  (int)(pagoTeorico + (distanciaTransporte*0.1f));
		// Start cost is 25% of the pay.
		costoReal =  (int)(pagoTeorico*0.25f); //costo de empezar transporte
		
		vidaTrasporte = vidaActualTrasporte = 120;//capacidad de carga del edificio
		numeroDeCajas = 6;
	}

	public void iniciarTransporte(){
		// pagoTeorico stays 0 from Start until a size is chosen, so this blocks starting a
		// transport before picking a job.
		if(PerfilJugador.credito >= costoReal && pagoTeorico>0){
			PerfilJugador.credito -= (int)costoReal;
			// Level 20 is the ID that cargaVisible checks before showing cargo boxes.
			Nivel.nivelID = 20; //misiones transporte
			juego.recorrido = 0;
			
			Application.LoadLevel ("transCiudad");
		}
	}
}
