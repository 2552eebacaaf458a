/*
 * Each frame, writes one line of UI text into the Text found on this object or a child, choosing
 * what to show by the string in tipo. Branches read static game state (juego, juego400mts,
 * PerfilJugador, Nivel, costo, trasporte, variablesGolbales) and localized words from idioma,
 * format numbers mostly by truncating casts, and a few also set the text color. Update relies on
 * Start having found that Text. A tipo that matches no branch leaves the text as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActualizarTexto : MonoBehaviour {
	/// <summary>
	/// Compared against exact, case-sensitive strings in Update, so the value set in the Inspector
	/// must match one of them.
	/// </summary>
	public string tipo;
	/// <summary>
	/// When true, the text refreshes only about four times a second instead of every frame.
	/// </summary>
	public bool puedeEsperar;
	private Text texto;

	// Use this for initialization
	void Start () {
		texto = gameObject.GetComponentInChildren<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		// The frame passes only when the time, shifted by half a frame, falls within one frame of
		// a multiple of 0.25 s. With 0.02 s frames, at Time.time 0.245 the value is 0.255 % 0.25 =
		// 0.005, under 0.02, so it updates; at 0.1 it is 0.11, so it returns.
		if(puedeEsperar && (Time.time + Time.deltaTime / 2) % 0.25f >= Time.deltaTime){
			return;
		}
		if (tipo == "infoTiempo") {
			// Minutes, whole seconds and tenths with no zero padding: tiempo 125.37 gives 2, 5 and
			// 1253.7 % 10 = 3, shown as "2:5:3".
			texto.text = "" + (int)(juego.tiempo/60) + ":" +
				(int)(juego.tiempo%60) + ":" + (int)(juego.tiempo*10f%10);
		}
		else if (tipo == "infoRecorrido") {
			// In modoJuego 1 the distance left to the level's goal is shown, so 1000 - 250.6
			// truncates to 749; otherwise the distance covered.
			if(variablesGolbales.modoJuego == 1){
				texto.text = "" + (int)(Nivel.distanciaEstatica-juego.recorrido)+idioma.mts;
			}else{
				texto.text = "" + (int)juego.recorrido+ idioma.mts;
			}
		}
		else if (tipo == "infoVelocidad") {
			if (juego.nitroActivo) {
				// With nitro, Max appears once (speed - 16) * 10 exceeds 300, i.e. above 46; below
				// that, 8 times juego.nitro is subtracted, so nitro 2 at speed 30 shows (30 - 16)
				// * 10 = 140.
				if((juego.velocidadActual-16f)*10f > 300f){
					texto.text = "Max !!!";
				}else{
					texto.text = "" + (int)((juego.velocidadActual-8f*juego.nitro) * 10f)+idioma.km_h;
				}
			} else {
				// Without nitro, speed 20 shows (20 - 8) * 10 = 120.
				texto.text = "" + (int)((juego.velocidadActual-8f) * 10f)+idioma.km_h;
			}
		}
		else if (tipo == "infoVelocidadPique") {
			if (juego.nitroActivo) {
				// Dividing by 0.25 multiplies by 4: speed 50 shows 200 and Max appears above 75;
				// with nitro the figure is also scaled by juego400mts.nitro.
				if(juego.velocidadActual/0.25f > 300f){
					texto.text = "Max !!!";
				}else{
					texto.text = "" + (int)(juego.velocidadActual*4f * juego400mts.nitro)+idioma.km_h;
				}
			} else {
				texto.text = "" + (int)(juego.velocidadActual/0.25f)+idioma.km_h;
			}
		}
		else if (tipo == "infoVida") {
			// The percentage is not rounded, so 1 of 3 prints every float digit; a vidaBase of
			// zero prints a non-finite value.
			texto.text = " " + (float)juego.vida/(float)juego.vidaBase*100f + "%";
		}
		else if (tipo == "infoManejo") {
			// The selected car is MiCarro at the id stored at list position NavegarCarros.actual;
			// many branches below use this lookup. Handling grows 25% per level and is scaled by
			// 10: base 3 at level 2 gives (3 + 1.5) * 10 = 45, and precision 0.85 appends "(85%)".
			int manejo = (int)((PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo*0.25f)*10);
			texto.text = "" + manejo + "(" + (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].precision*100)+"%)";
		}
		else if (tipo == "infoUso") {
			// Truncates to one decimal: 12.37 becomes 123 / 10 = 12.3.
			float km = ((int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].kilometraje*10))/10f;
			texto.text = ""+km+idioma.km;
		}
		else if (tipo == "infoResistenciaCarro") {
			// Resistance grows 25% per level and is truncated, then PerfilJugador.vidaCuenta is
			// appended after a plus sign.
			int res = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia*0.25f);
			texto.text = ""+res+"+"+PerfilJugador.vidaCuenta;
		}
		else if (tipo == "soloToques") {
			texto.text = ""+juego.toquesPartida;
		}
		else if (tipo == "soloPoderes") {
			texto.text = ""+juego.poderesPartida;
		}
		else if (tipo == "soloCreditos") {
			// 0.077 is half of 0.154, so with puedeDuplicar set 1000 points show 77 instead of
			// 154.
			if(unityADS.puedeDuplicar){
				texto.text = ""+(int)(juego.puntosPartida*0.077f);
			}else{
				texto.text = ""+(int)(juego.puntosPartida*0.154f)+"";
			}
		}
		else if (tipo == "creditosNivel") {
			texto.text = ""+(int)(juego.puntosPartida*0.092f);
		}
		else if (tipo == "SoloPuntos") {
			texto.text = ""+juego.puntosPartida;
		}
		else if (tipo == "soloTiempo") {
			texto.text = ""+juego.tiempo;
		}
		else if (tipo == "soloRecorrido") {
			texto.text = ""+(int)juego.recorrido+idioma.mts;
		}
		else if (tipo == "vidaCarroActual") {
			int vidaNueva = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia*0.25f);
			// In modoJuego 1 the text is current/maximum resistance, with a countdown in seconds
			// to the next repair only for an unlocked car below its maximum; other modes show the
			// maximum alone.
			if(variablesGolbales.modoJuego == 1){
				string tiempoReparacion;
				if(!PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual < vidaNueva){
					tiempoReparacion = ""+(PerfilJugador.velocidadMecanido-variablesGolbales.segundosDesdeLaUltimaReparacion)+"s";
				}else{
					tiempoReparacion = "";
				}
				texto.text = ""+PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual + "/" + vidaNueva+" "+tiempoReparacion;
			}
			else{
				texto.text = ""+vidaNueva;
			}
		}
		else if (tipo == "creditosActuales") {
			texto.text = ""+PerfilJugador.credito;
		}
		else if (tipo == "nivelActual") {
			texto.text = ""+PerfilJugador.nivelPerfil;
		}
		else if (tipo == "costoEquipar") {
			// Red marks a cost above the player's credits; otherwise black here, white in the
			// costoEquiparBlanco branch.
			if (variablesGolbales.costoEquipar > PerfilJugador.credito) {
				texto.color = new Color (1, 0, 0);
				texto.text = "" + variablesGolbales.costoEquipar;
			} else {
				texto.color = new Color (0, 0, 0);
				texto.text = "" + variablesGolbales.costoEquipar;
			}
		}if (tipo == "costoEquiparBlanco") {
			if (variablesGolbales.costoEquipar > PerfilJugador.credito) {
				texto.color = new Color (1, 0, 0);
				texto.text = "" + variablesGolbales.costoEquipar;
			} else {
				texto.color = new Color (1, 1, 1);
				texto.text = "" + variablesGolbales.costoEquipar;
			}
		}
		else if (tipo == "costoCarroActual") {
			// Only a locked car shows its price; an unlocked one clears the text.
			if (PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].bloqueado == true) {
				if (costo.carro [NavegarCarros.listaIdCArros [NavegarCarros.actual]] > PerfilJugador.credito) {
					texto.text = "" + costo.carro [NavegarCarros.listaIdCArros [NavegarCarros.actual]];
				} else {
					texto.text = "" + costo.carro [NavegarCarros.listaIdCArros [NavegarCarros.actual]];
				}
			} else {
				texto.text = "";
			}
		}
		else if (tipo == "infoCostoMejora") {
			int costoMejora = 0;
			// modoActual 4, 5 and 6 price the fitted bumper, nitro and repair part; any other mode
			// leaves the text unchanged. Cost is part price times costo.mejora at the part's
			// level, so 500 at a factor of 0.5 gives 250, and a zero result is shown as
			// idioma.max.
			if (ConfigurarCarros.modoActual == 4) {
				int nivel  = PerfilJugador.MiParaChoques [PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].idParachoques].nivel;
				float precio = costo.parachoques [PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].idParachoques]; 
				costoMejora = (int)(precio * costo.mejora [nivel]);

				if (costoMejora == 0) {
					texto.text = idioma.max;
				} else {
					texto.text = "" + costoMejora;
				}
			}
			if (ConfigurarCarros.modoActual == 5) { 
				int nivel = PerfilJugador.MiNitro [PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].idNitro].nivel;
				float precio = costo.nitro [PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].idNitro]; 
				costoMejora = (int)(precio * costo.mejora[nivel]);

				if (costoMejora == 0) {
					texto.text = idioma.max;
				} else {
					texto.text = "" + costoMejora;
				}
			}
			if (ConfigurarCarros.modoActual == 6) {
				int nivel = PerfilJugador.MiReparacion [PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].idReparacion].nivel;
				float precio =  costo.reparacion [PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].idReparacion];
				costoMejora = (int)(precio * costo.mejora[nivel]);
				if (costoMejora == 0) {
					texto.text = idioma.max;
				} else {
					texto.text = "" + costoMejora;
				}
			}
		}
		else if (tipo == "infoObjetivo") {
			// Only the first objective not equal to -1, in this order, is shown: maximum limits as
			// "count < limit", minimum targets as "count/target".
			if(Nivel.objetivoMaxPoderes != -1){
				texto.text = idioma.habilidades+": " + juego.poderesPartida + 
					" < " + Nivel.objetivoMaxPoderes;
				
			}else if(Nivel.objetivoMaxToques != -1){
				texto.text = idioma.toques+": " + juego.toquesPartida +
					" < " + Nivel.objetivoMaxToques;
				
			}else if(Nivel.objetivoMinPoderes != -1){
				texto.text = idioma.habilidades+": " + juego.poderesPartida + 
					"/" + Nivel.objetivoMinPoderes;
				
			}else if(Nivel.objetivoMinToques != -1){
				texto.text = idioma.toques+": " + juego.toquesPartida +
					"/" + Nivel.objetivoMinToques;
				
			}else if(Nivel.objetivoMinMonedas != -1){
				texto.text = idioma.creditos+": " + juego.creditosPartida + 
					"/" + Nivel.objetivoMinMonedas;
			}
		}
		else if (tipo == "velocidadCarro") {
			// Top speed gains a truncated 10% per level: 200 at level 3 gives 200 + 60 = 260;
			// aceleracion is shown multiplied by 4 with an "s" suffix.
			int vmax = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima + (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad*0.1f);
			texto.text = ""+vmax+"("+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].aceleracion*4+"s)";
		}
		else if (tipo == "MejoraNitro") {
			// Compares the nitro held in ConfigurarCarros.nitroFijo with the one now set on the
			// car. Each value is its table entry minus 1 plus 0.1 per level, as a percent: 1.3 at
			// level 2 gives 0.5, shown as 50%.
			int valorFijo = ConfigurarCarros.nitroFijo;
			int valorProbando = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
			int nivelFijo = PerfilJugador.MiNitro [valorFijo].nivel;
			int nivelProbado = PerfilJugador.MiNitro [valorProbando].nivel;
			float fijo = variablesGolbales.nitro[valorFijo]-1f+0.1f*nivelFijo;
			float probado = variablesGolbales.nitro[valorProbando]-1f+0.1f*nivelProbado;
			texto.text = idioma.montado+": "+(int)(fijo * 100) + "% - " + idioma.probando+": ("+ (int)(probado * 100) + "%)";
		}
		else if (tipo == "MejoraParachoques") {
			int valorFijo = ConfigurarCarros.parachoquesFijo;
			int valorProbando = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
			int nivelFijo = PerfilJugador.MiParaChoques [valorFijo].nivel;
			int nivelProbado = PerfilJugador.MiParaChoques [valorProbando].nivel;
			// Table entry plus 0.05 per level: 0.2 at level 2 gives 0.3, shown as 30%.
			float fijo = variablesGolbales.parachoque[valorFijo]+0.05f*nivelFijo;
			float probado = variablesGolbales.parachoque[valorProbando]+0.05f*nivelProbado;
			texto.text = idioma.montado+": "+(int)(fijo * 100) + "% - " + idioma.probando+": ("+ (int)(probado * 100) + "%)";
		}
		else if (tipo == "MejoraReparacion") {
			int valorFijo = ConfigurarCarros.reparacionFijo;
			int valorProbando = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
			int nivelFijo = PerfilJugador.MiReparacion [valorFijo].nivel;
			int nivelProbado = PerfilJugador.MiReparacion [valorProbando].nivel;
			// Grows by half its base per level: base 10 at level 2 gives 10 + 5 * 2 = 20.
			float fijo = variablesGolbales.reparacion[valorFijo]+(variablesGolbales.reparacion[valorFijo]/2f)*nivelFijo;
			float probado = variablesGolbales.reparacion[valorProbando]+(variablesGolbales.reparacion[valorProbando]/2f)*nivelProbado;
			texto.text = idioma.montado+": "+(int)(fijo) + " - " + idioma.probando+": ("+ (int)(probado) + ")";
		}
		else if (tipo == "MejoraResistencia") {
			int costoCarro = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
			int nivel = PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].nivelResistencia;
			// Upgrade cost is the car price times a per-stat share (0.5 here, 0.4 for speed, 0.45
			// for handling) times costo.mejora at the current level; a zero cost is shown as
			// idioma.max.
			int cost = (int)(costoCarro*0.5f*costo.mejora [nivel]);
			if (cost == 0) {
				texto.text = idioma.max;
			} else {
				texto.text = "" + cost;
			}
		}
		else if (tipo == "MejoraVelocidad") {
			int costoCarro = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
			int nivel = PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].nivelVelocidad;
			int cost = (int)(costoCarro*0.4f*costo.mejora [nivel]);
			if (cost == 0) {
				texto.text = idioma.max;
			} else {
				texto.text = "" + cost;
			}
		}
		else if (tipo == "MejoraManejo") {
			int costoCarro = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
			int nivel = PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].nivelManejo;
			int cost = (int)(costoCarro*0.45f*costo.mejora [nivel]);
			if (cost == 0) {
				texto.text = idioma.max;
			} else {
				texto.text = "" + cost;
			}
		}
		else if (tipo == "materialParachoques") {
			texto.text = ""+idioma.textoMaterialParachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
		}
		else if (tipo == "puntosAutopista") {
			texto.text=""+PerfilJugador.MiNivel[81].puntosMaximo;
		}
		else if (tipo == "puntosRural") {
			texto.text=""+PerfilJugador.MiNivel[82].puntosMaximo;
		}
		else if (tipo == "puntosCiudad") {
			texto.text=""+PerfilJugador.MiNivel[83].puntosMaximo;
		}
		else if (tipo == "puntosMontana") {
			texto.text=""+PerfilJugador.MiNivel[84].puntosMaximo;
		}
		else if (tipo == "desarrollador") {
			texto.text=""+idioma.desarrollador;
		}
		else if (tipo == "disenno") {
			texto.text=""+idioma.disenno;
		}
		else if (tipo == "modoDeJuegoTitulo") {
			texto.text=""+idioma.modoDeJuegoTitulo;
		}
		else if (tipo == "juegoRapido") {
			texto.text=""+idioma.juegoRapido;
		}
		else if (tipo == "desafio") {
			texto.text=""+idioma.desafio;
		}
		else if (tipo == "arcade") {
			texto.text=""+idioma.arcade;
		}
		else if (tipo == "cargando") {
			texto.text=""+idioma.cargando;
		}
		else if (tipo == "aplicarCambios") {
			texto.text=""+idioma.aplicar_cambios;
		}
		else if (tipo == "finDejuego") {
			texto.text=""+idioma.finDeJuego;
		}
		else if (tipo == "garaje") {
			texto.text=""+idioma.garaje;
		}

		if (tipo == "creditos") {
			texto.text=""+idioma.creditos;
		}
		else if (tipo == "toques") {
			texto.text=""+idioma.toques;
		} 
		else if (tipo == "habilidades") {
			texto.text=""+idioma.habilidades;
		} 
		else if (tipo == "distancia") {
			texto.text=""+idioma.distancia;
		}
		else if (tipo == "tiempo") {
			texto.text=""+idioma.tiempo;
		}
		else if (tipo == "reparacionesRapidasDisponibles") {
			// Whole part of reparacionRapida, then a percent from its fractional part plus one
			// point per three seconds since the last repair: 2.5 after 30 s gives 50 + 10, shown
			// as "2 (60%)".
			texto.text=""+(int)PerfilJugador.reparacionRapida+" ("+(int)((PerfilJugador.reparacionRapida*100)%100+(variablesGolbales.segundosDesdeLaUltimaReparacion/3))+"%)";
		}
		else if (tipo == "totalEsperaReparacion") {
			// Sums missing resistance over the first limiteDeCarros cars and scales it by
			// velocidadMecanido. A total of 7200 gives horas 0, minutos 2 and segundos 120 % 60 =
			// 0, which becomes 60 before the seconds since the last repair are subtracted.
			int resGeneral = 0;
			for(int i = 0; i < PerfilJugador.limiteDeCarros;i++){
				resGeneral += (int)(PerfilJugador.MiCarro [i].resitencia - PerfilJugador.MiCarro [i].resitenciaActual);
			}
			resGeneral *=PerfilJugador.velocidadMecanido;
			int horas = resGeneral / 216000;
			int minutos = (resGeneral / 3600) % 60;
			int segundos = ((resGeneral/60)%60);
			if(segundos == 0){
				segundos = 60;
			}
			// Hours get a single leading 0 and minutes no padding; a total of zero or less shows
			// 00:00:00.
			if (resGeneral > 0) {
				texto.text="0"+horas+":"+minutos+":"+(segundos-variablesGolbales.segundosDesdeLaUltimaReparacion)+"";
			}else{
				texto.text="00:00:00";
			}
		}
		else if (tipo == "infoNivel") {
			texto.text=idioma.nivel+" " + Nivel.nivelID;
		}
		else if (tipo == "objetivos") {
			texto.text=idioma.objetivo;
		} 
		else if (tipo == "recompensa") {
			texto.text=idioma.recompensa;
		}
		else if (tipo == "carriles") {
			texto.text=idioma.carriles+": "+Nivel.numeroDeCarriles;
		}
		else if (tipo == "controvia") {
			if(Nivel.contraVia){
				texto.text=idioma.dobleVia+": "+idioma.si;
			}else{
				texto.text=idioma.dobleVia+": "+idioma.no;
			}
		}
		else if (tipo == "trafico") {
			// A lower minimum opponent frequency means denser traffic: under 10 is high, 10 up to
			// 15 medium, otherwise low.
			if(Nivel.frecuenciaMinimaOponenteEstatica < 10f){
				texto.text=idioma.trafico+": "+idioma.alto;
			}else if(Nivel.frecuenciaMinimaOponenteEstatica < 15f){
				texto.text=idioma.trafico+": "+idioma.medio;
			}else{
				texto.text=idioma.trafico+": "+idioma.bajo;
			}
		}
		else if (tipo == "objetivo1") {
			texto.text=Nivel.objetivo1;
		}
		else if (tipo == "objetivo2") {
			texto.text=Nivel.objetivo2;
		}
		else if (tipo == "recompensa1") {
			texto.text=Nivel.recompensa1;
		}
		else if (tipo == "recompensa2") {
			texto.text=Nivel.recompensa2;
		}
		else if (tipo == "trofeoMinPoderes") {
			texto.text=""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinPoderes+
				"/"+Nivel.logroMinPoderes;
		}
		else if (tipo == "trofeoMinChoques") {
			texto.text=""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinToques+
				"/"+Nivel.logroMinToques;
		}
		else if (tipo == "trofeoSinChoques") {
			texto.text=""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxToques+" < 1";
		}
		else if (tipo == "trofeoSinPoderes") {
			texto.text=""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxPoderes+" < 1";
		}
		else if (tipo == "trofeoMonedas") {
			texto.text=""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinMonedas+
				"/"+Nivel.logroMinMonedas;
		}
		else if (tipo == "costoReparar") {
			texto.text=""+costo.costoReparar;
		}
		else if (tipo == "carrosDisponibles") {
			// In modoJuego 0 the text is left unchanged.
			if(variablesGolbales.modoJuego == 0){
				return;
			}
			int total = 0;
			int idCarro;
			// Counts list positions below limiteCarrosDesbloqueados whose car is unlocked and has
			// resistance left, skipping the selected position.
			for(int i = 0; i < PerfilJugador.limiteCarrosDesbloqueados; i++){
				idCarro = NavegarCarros.listaIdCArros[i];
				if(!PerfilJugador.MiCarro[idCarro].bloqueado &&
				   PerfilJugador.MiCarro[idCarro].resitenciaActual > 0 
				   && i != NavegarCarros.actual)
				{
					total ++;
				}
			}
			texto.text=""+idioma.carros+": "+total;
		}
		else if (tipo == "Autopista") {
			texto.text=""+idioma.zonaAutoPista;
		}
		else if (tipo == "Campo") {
			texto.text=""+idioma.zonaCampo;
		}
		else if (tipo == "Ciudad") {
			texto.text=""+idioma.zonaCiudad;
		}
		else if (tipo == "Montana") {
			texto.text=""+idioma.zonaMontana;
		}
		else if (tipo == "comprarCarro") {
			texto.text=""+idioma.comprar_carro;
		}
		else if (tipo == "creditosApuesta") {
			// A won race shows twice the bet at juego400mts.idApuesta; otherwise 0.
			if(juego400mts.resultadoPique){
				texto.text=""+(costo.apuestaPique[juego400mts.idApuesta]*2)+"";
			}else{
				texto.text="0";
			}
		}
		else if (tipo == "distanciaEntreCarros") {
			// A positive gap is red with a plus sign, otherwise blue; the value is truncated
			// toward zero to one decimal, so 3.47 shows 3.4 and -3.47 shows -3.4.
			if(juego400mts.distanciaEntreCarros > 0){
				texto.color = Color.red;
				texto.text = "+"+(int)(juego400mts.distanciaEntreCarros*10)/10f+" "+idioma.mts;
			}else{
				texto.color = Color.blue;
				texto.text = ""+(int)(juego400mts.distanciaEntreCarros*10)/10f+" "+idioma.mts;
			}
		}
		else if (tipo == "oponentePique") {
			texto.text = ""+juego400mts.nombreOponente;
		}
		else if (tipo == "costoReal") {
			texto.text = ""+trasporte.costoReal;
		}
		else if (tipo == "pagoTeorico") {
			texto.text = ""+trasporte.pagoTeorico;
		}
		else if (tipo == "costoTrasporte1") {
			texto.text = ""+costo.carga[PerfilJugador.transporte1];
		}
		else if (tipo == "costoTrasporte2") {
			texto.text = ""+costo.carga[PerfilJugador.transporte2];
		}
		else if (tipo == "costoTrasporte3") {
			texto.text = ""+costo.carga[PerfilJugador.transporte3];
		}
		else if (tipo == "distanciaTransporte") {
			texto.text = ""+idioma.avanzaMasDe+" "+trasporte.distanciaTransporte+""+idioma.mts;
		}
		else if (tipo == "cargaUsada") {
			texto.text = ""+trasporte.cargaUsada+" "+Nivel.objetivo2;
		}
		else if (tipo == "pagoReal") {
			// Shows pagoTeorico scaled by the share of the transport's life left, so 1000 at 0.75
			// gives "750 (75%)"; the text is blank until the objective is completed.
			float razon = trasporte.vidaActualTrasporte/trasporte.vidaTrasporte;
			if(juego.ObjetivoCompletado){
				texto.text = ""+(int)(trasporte.pagoTeorico*razon)+" ("+(int)(razon*100)+"%)";
			}else{
				texto.text = "";
			}
		}
		else if (tipo == "pique") {
			texto.text = ""+idioma.pique;
		}
		else if (tipo == "automatico") {
			texto.text = ""+idioma.automatico;
		}
		else if (tipo == "manual") {
			texto.text = ""+idioma.manual;
		}
		else if (tipo == "transporte") {
			texto.text = ""+idioma.transporte;
		}
		else if (tipo == "apuesta") {
			texto.text = ""+idioma.apuesta;
		}
	}
}
