using UnityEngine;

/// <summary>
/// A 400 m drag race between the player and one simulated opponent. Nothing moves until a bet is
/// accepted.
/// </summary>
public class juego400mts : MonoBehaviour 
{	
	public static int toquesPartida;
	//apuestas
	public static int idApuesta;
	//juego
	public static int vidaBase;
	public static int creditosPartida;
	private float constanteTacometro = 6000;
	public static int poderesPartida = 0;
	//juego
	public static int tMaximoParachoques;
	public static int tMaximoReparar;
	//nitro
	public static float nitro;
	//parachoques
	public static float parachoque;
	//reparacion
	public static float reparacion;
	//posiciones
	public static float distanciaEntreCarros;
	public static float velocidadBase;
	public static float rpmBase;
	public static float rpmActual;
	//Oponente
	public static float rpmBaseOponente;
	public static float rpmActualOponente;
	private float[] presicionCambio;//array de flotantes para chacar por cada cambio la presicion del cambio
	private float[] presicionCambioOponente;
	public static int puntosPartida;
	public static int modoCamara;
	//caja de cambios
	public static int velocidadCaja;//la velocidad actual del carro (0 a 5)
	public static int velocidadCajaOponente;
	
	//variables
	//jugador
	private float DistanciaAnterior;
	
	//timpos utilizados para los poderes y sus efectos
	private static float tiempoParachoques;
	private static float tiempoHumo;
	private static float tiempoReparacion;
	
	//Game Object
	public GameObject navegarCarros;
	private GameObject jugador;
	private GameObject jugador2;
	//componentes
	private carro carro2;
	//oponente
	public static string nombreOponente;//se almacena el nombre del oponente
	//id del carro del oponente
	private int idCarro;
	//dificultad del oponente
	private int dificultad;
	//nivel
	public static float tiempoParaIniciar;
	
	public static float restanteEstatico;
	//efectos poderes
	public static float tiempoEfectoChoque;
	public static float tiempoEfectoNitro;
	public static float tiempoEfectoRepacion;
	public static float tiempoEfectoParachoques;
	
	public static float recorridoOponente;
	//caja cambios
	public static float porcentajeTacometro;	
	//Oponente
	public static float porcentajeTacometroOponente;
	public static float velocidadActualOponente;
	public static float velocidadBaseOponente;
	//publicidad
	public publicidad p;
	//poderes
	public static bool nitroActivo;
	public static bool paraChoquesActivo;
	public static bool reparacionActivo;
	public static bool humoActivo;
	//apuestas
	public static bool ApuestaAceptada;
	//camara
	public manejarCamara camara;
	//caja de cambios
	public static bool acelerando;
	public static bool embrague;
	
	public static bool ObjetivoCompletado;
	
	public static bool resultadoPique;
	
	public static bool automatico;
	
	// Use this for initialization
	void Start ()
	{
		nombreOponente = "void";
		resultadoPique = false;
		
		// Both arrays are indexed by gear number and are zero on creation. A car's gear count must
		// therefore stay within eight.
		presicionCambio = new float[8];//array de flotantes para chacar por cada cambio la presicion del cambio
		presicionCambioOponente = new float[8];//array de flotantes para chacar por cada cambio la presicion del cambio
		presicionCambio[0] = presicionCambio[1] = presicionCambio[2] = presicionCambio[3] = presicionCambio[4] = presicionCambio[5] = 0;
		presicionCambioOponente[0] = presicionCambioOponente[1] = presicionCambioOponente[2] = presicionCambioOponente[3] = presicionCambioOponente[4] = presicionCambioOponente[5] = 0;
	
		DistanciaAnterior= 0;
		
		distanciaEntreCarros = 0;
		recorridoOponente = 0;
		
		//se definen las  primeras variables que modiican las acciones del juego.
		acelerando = false;
		embrague = false;
		ApuestaAceptada = false;
		
		porcentajeTacometro = porcentajeTacometroOponente = 0;
        velocidadCaja = velocidadCajaOponente = 0;
		
		// 5000 rpm is 100% on the tachometer. The 1.2 cap below stops the climb at 6000.
		rpmBase = rpmBaseOponente = 5000;
		rpmActual = rpmActualOponente = 0;
		
		puntosPartida = 0;
		
		//establecer en 0 los tiempos de los poderes
		tiempoParachoques  = 0;
		juego.tiempo = 0;
		juego.tiempoEfectoChoque = 0;
		juego.tiempoEfectoParachoques = 0;
		juego.tiempoEfectoRepacion = 0;
		juego.tiempoEfectoNitro = 0;
		juego.velocidadBase = 0;
		juego.recorrido = 0;
		juego.velocidadActual = 0;
		juego.creditosPartida = 0;
		automatico = false;
		
		toquesPartida = 0;
		poderesPartida = 0;
		
		// Five-second countdown. Shifting is refused until it goes negative, and the clutch is
		// accepted from 0.3 s left.
		tiempoParaIniciar = 5;
		idCarro = 3;
		
		// Slots 0 and 1 start with power code 1 (nitro in activarPoder). Slots 2 and 3 start
		// empty.
		juego.poderes[0] = 1;
		juego.poderes[1] = 1;
		juego.poderes[2] = 0;
		juego.poderes[3] = 0;
		
		PerfilJugador.juegoActivo = true;
		variablesGolbales.estado = "juego";
		juego.finJuego = false;
		ObjetivoCompletado = false;
		
		juego.humoActivo = false;
		juego.nitroActivo = false;
		juego.paraChoquesActivo = false;
		juego.reparacionActivo = false;
		juego.menuResultadoVisible = false;	
		
		//se carga el auto del jugador y se crea al rival
		crearCarro();
		
		p.HideBanner();

				// The interstitial is requested on the same count at which verificaFinDejuego
				// later shows it, so it can load during the race.
				if(publicidad.contadorPartidas % 3 == 0 && publicidad.contadorPartidas > 0)
		{
			p.RequestInterstitial();
		}
		
		camara.camaraFrontal();
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// While paused or finished, input, the simulation and the smoke timer all stop.
		if(PerfilJugador.juegoActivo == false)
		{
			return;
		}
			//designar a una teclas para accionar la palanca de embrague
			if(Input.GetKeyDown(KeyCode.LeftShift) || Input.GetKeyDown(KeyCode.RightShift) || Input.GetKeyDown(KeyCode.E))
			{
				embragueDown();
			}
			else if(Input.GetKeyUp(KeyCode.LeftShift) || Input.GetKeyUp(KeyCode.RightShift) || Input.GetKeyUp(KeyCode.E))
			{
				embragueUp();
			}
		
				//se designa la teclas para accioanr la palanca de aceleracion
			if(Input.GetKeyDown(KeyCode.R) || Input.GetKeyDown(KeyCode.KeypadEnter))
			{
				aceleradorDown();
			}
			else if (Input.GetKeyUp(KeyCode.R) || Input.GetKeyUp(KeyCode.KeypadEnter))
			{
				
				aceleradorUP();
		
			}
		
        
				//se designa las teclas para subir las velocidades 
			if(Input.GetKeyDown(KeyCode.F))
			{
				subirVelocidad();                    
		
			}			
		
		// The player's engine runs during the countdown, so the player can rev before the start.
		// The opponent and distances wait until it ends.
		if(ApuestaAceptada == true)
		{
			//el motor sufre variantes en velocidad y rmp cuando se precionan las teclas de aceleracion y de embrague
			motorEncendido();
			//se espera 5 segundos hasta daer incio la carrera
			if(tiempoParaIniciar >0)
			{
				// The return skips the opponent, the end check, the race time and the distance
				// while counting down.
				tiempoParaIniciar -= Time.deltaTime;
				return;
			}
			//se le da el motor a la nave del oponente
			motorOponente();
			//metodo que vrifica fin de la carrera
			verificaFinDejuego();
			
			//variables que controlan el transcurso de las partidas
			juego.tiempo += Time.deltaTime;
			juego.recorrido += juego.velocidadActual *Time.deltaTime;
			recorridoOponente += velocidadActualOponente *Time.deltaTime;
			
			restanteEstatico = Nivel.distanciaEstatica - juego.recorrido;
			
			
			//verifica si el nitro esta activo y si no se iguala a la vleocidad base
			if(juego.nitroActivo == true)
			{
				juego.tiempoNitro += Time.deltaTime;
				
				if(juego.tiempoNitro > juego.tMaximoNitro)
				{
					juego.nitroActivo = false;
				}
				
				// The frame in which nitro expires still gets the boosted speed, because the
				// multiplier is applied after the flag is cleared.
				juego.velocidadActual = juego.velocidadBase * nitro;
			}
			else
			{
				juego.velocidadActual = juego.velocidadBase;
			}
			velocidadActualOponente = velocidadBaseOponente;
			
			//se calcula la distancai entre los carros
			distanciaEntreCarros = recorridoOponente - juego.recorrido;
			
			//si el otro carro no acaba de llegar o no esta lejos
			if(jugador2.transform.position.x > -10 || distanciaEntreCarros > -8)
			{
				//se actualiza en movimientodel rival
				jugador2.transform.position = new Vector3(jugador.transform.position.x + distanciaEntreCarros, jugador2.transform.position.y, jugador2.transform.position.z);
			}
		}
		//se verifica si un ataque por humo debe desactivarse
		if(humoActivo == true)
		{
			tiempoHumo += Time.deltaTime;
			
			// The smoke attack lasts five seconds.
			if(tiempoHumo > 5)
			{
				humoActivo = false;
				
			}
		}
		
	}
	
	//se activa el efecto de los poderes
	public void activarPoder(int posicion)
	{
		//se verifica que exista un poder 
		if(juego.poderes[posicion] != 0)
		{
			//nitro
			if(juego.poderes[posicion] == 1)
			{
				juego.activarNitro();
			}
				//parachoques
			else if(juego.poderes[posicion] == 2)
			{
				juego.activarParaChoques();
			}
				//reparar
			else if(juego.poderes[posicion] == 3)
				
			{
				juego.activarReparar();
				
			}
				//se el atributo de poderes es 0 significa que el poder esta vacio
			juego.poderes[posicion] = 0;
			
		}
		
		
	}
	
	
	
	//metodo que se encarga de crear dos carros para las partidas
	public void crearCarro()
	{
		//se busca la instancia de navegarCarros en la escena
		NavegarCarros nvg = navegarCarros.GetComponent<NavegarCarros>();
		
		//se crea el carro que se selecciono en el menu carro
		jugador = nvg.acualizarCarro();
		//se mueve 2.5m de la posicion establecida en navecarros
		jugador.transform.Translate(-2.5f, 0, 0);
		
		//se obtiene del carro el id de su nitro actual
		int idMiNitro = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
		//se obtiene el nivel del nitro
		int nivelMiNitro = PerfilJugador.MiNitro[idMiNitro].nivel;
		//se deinicione el valor del nitro
		nitro = variablesGolbales.nitro[idMiNitro] + 0.1f*nivelMiNitro;
		
		//se repite el proceso para el parachoques
		int idMiParaChoques = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		// The bumper value grows by 0.05 per upgrade level.
		int nivelMiParaChoques = PerfilJugador.MiParaChoques[idMiParaChoques].nivel;
		parachoque = variablesGolbales.parachoque[idMiParaChoques] + 0.05f*nivelMiParaChoques;
		
		//asi como con la reparacion
		int idMiReparacion = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		int nivelMiReparacion = PerfilJugador.MiReparacion[idMiReparacion].nivel;
		// Repair grows by half its base per level: a base of 10 at level 2 gives 20.
		reparacion = variablesGolbales.reparacion[idMiReparacion] + (variablesGolbales.reparacion[idMiReparacion]/2)*nivelMiReparacion;
		
		//se define el carro del oponente
		//se asigna el ide del carro oponente 
		int opcionOponente = Random.Range(0,3);
		
		//se puede elegir entre carros del pasado o entre carros del jugador 
		if(opcionOponente == 0)
		{
			//se elige a un carro del jugador
			idCarro = Random.Range(0,PerfilJugador.limiteCarrosDesbloqueados);
			// The offset id (+30) must exist in PerfilJugador.MiCarro, because motorOponente reads
			// the opponent's stats from that entry.
			idCarro = NavegarCarros.listaIdCArros[idCarro]+30;
			//se crea el oponente
			jugador2 = nvg.selecconarCarro(idCarro,false);
			
		}
		else 
		{
			//se elige a un carro del jugador
			idCarro = Random.Range(0,PerfilJugador.limiteCarrosDesbloqueados);
			// Two chances in three the opponent uses a plain unlocked-car id, possibly the same
			// model as the player's.
			idCarro = NavegarCarros.listaIdCArros[idCarro];
			//se crea el oponente
			jugador2 = nvg.selecconarCarro(idCarro,false);
			
		}
		
		// Difficulty 0–2 picks a name from bands of ten (0–9, 10–19, 20–29). It also adds 10% per
		// level to the opponent's top speed.
		dificultad = Random.Range(0,3);
		
		//se selecciona un nombre para el oponente
		if(dificultad == 0)
		{
			nombreOponente = variablesGolbales.nombreOponentePique[Random.Range(0,10)];
		}
		else if(dificultad == 1)
		{
			nombreOponente = variablesGolbales.nombreOponentePique[Random.Range(10,20)];
		}
		else if(dificultad == 2)
		{
			nombreOponente = variablesGolbales.nombreOponentePique[Random.Range(20,30)];
		}
		
		Debug.Log("" + nombreOponente);
		
		//se indica que el carro2 sea movimiento por Unity
		carro2 = jugador2.GetComponent<carro>();
		// Called before the offset below, so the opponent is marked as such before it is moved
		// into its lane.
		carro2.carroOponente();
		//se mueve 2.5m debajo de la posicion establecida en navecarros
		jugador2.transform.Translate(-2.5f, -.5f, 4);
		
		// The casts truncate fractional resistance. vida resumes from the car's saved resistance,
		// not from full.
		juego.vidaBase = (int)PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia; 
		juego.vida = (int)PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual; 
		
	}
	
	//metodos para los botones de los menus pausa
	
	//pausar
	public void pausa()
	{
		// Clearing juegoActivo makes Update return early, which freezes the whole race.
		PerfilJugador.juegoActivo = false;
		p.ShowBanner();
	}
	
	//continuar
	public void continuar()
	{
		PerfilJugador.juegoActivo = true;
		p.HideBanner();
	}
	
	
	//metodo que se encarga de vrificar si el juego a finalizado
	private void verificaFinDejuego()
	{
		//cuando la vida llega a 0
		if(juego.vida <= 0)
		{
			// Both end branches clear juegoActivo. Since Update then returns early, each end runs
			// only once.
			juego.finJuego = true;
			
			juego.vida = 0;
			PerfilJugador.juegoActivo = false;
			resultadoPique = false;
			
			// Example: 20 s, 400 m, 2 hits, 1 power and 0 credits give 200 + 400 + 100 + 60 = 760
			// points. In free mode the method returns right after this, so nothing is saved and
			// the ad counter is not advanced.
			puntosPartida = (int)(juego.tiempo * 10 + juego.recorrido + juego.toquesPartida * 50 + juego.poderesPartida *60 + juego.creditosPartida *100);
			
			//modo libre
			if(variablesGolbales.modoJuego == 0)
			{
				//derrota no se modifica nada
				return;
			}
			//modod historia
			else if(variablesGolbales.modoJuego == 1)
			{
				// Story mode stores the wrecked car at 0 resistance, so it stays at 0 until
				// repaired.
				PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = juego.vida;
				
				// Story mode pays 9.2% of points: 760 gives 69 credits after truncation.
				PerfilJugador.credito += (int)(puntosPartida * 0.092);
			}
			else
			{
				// Other modes pay 7.7%: 760 gives 58 credits.
				PerfilJugador.credito += (int)(puntosPartida * 0.077);
				//si el puntaje mayor es menor al de la partida se guarda en el perfil del jugador
				if(PerfilJugador.MiNivel[Nivel.nivelID].puntosMaximo < puntosPartida)
				{
					PerfilJugador.MiNivel[Nivel.nivelID].puntosMaximo = puntosPartida;
				}
			}
			
			//se actualiza el kilometraje para cada carro en cada partida
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].kilometraje += juego.recorrido/1000;
			
			//se actualiza la experiancai del jugador en cada partida
			PerfilJugador.experiancia += (int)(puntosPartida * 0.01);
			
			//se verifica avance de nivel
			//en esta otra veritifca si el progreso en el nivel fue mayor al actual y lo reemplaza
			if(PerfilJugador.nivelPerfil <= Nivel.nivelID)
			{
				PerfilJugador.nivelPerfil = Nivel.nivelID;
				// Keeps the larger of the stored progress and this run's fraction of
				// distanciaEstatica.
				PerfilJugador.porcentajeNivel = juego.recorrido/Nivel.distanciaEstatica > PerfilJugador.porcentajeNivel ? juego.recorrido/Nivel.distanciaEstatica : PerfilJugador.porcentajeNivel;
			}
			
			//se alacena la mejor distancai total recorrida en ese nivel.
			if(PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal < (int)juego.recorrido)
				PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal = (int)juego.recorrido;
			
			// PerfilJugador data is static, so a fresh instance is only needed to call
			// guardarPerfil.
			PerfilJugador perfil = new PerfilJugador();
			perfil.guardarPerfil();
			
			//se verifica si tiene que llamarse adda.
			if(publicidad.contadorPartidas % 3 == 0 && publicidad.contadorPartidas > 0)
			{
				// Every third race shows the interstitial. Otherwise, every fourth race shows a
				// Unity Ads ad if one is ready. At counts divisible by both, the interstitial
				// wins.
				p.ShowInterstitial();
			}
			//unity ads llama un segundo antes del adds.
			else if(publicidad.contadorPartidas % 4 == 0 && publicidad.contadorPartidas > 0 && UnityEngine.Advertisements.Advertisement.isReady())
			{
				UnityEngine.Advertisements.Advertisement.Show();
			}
			publicidad.contadorPartidas++;
		}
		//cuando el recorrido a superado la distancai estimada s=acaba el juego selay Victoria
		else if(PerfilJugador.juegoActivo == true && Nivel.distanciaEstatica - juego.recorrido < 0 && juego.recorrido > 50)
		{
			//true = fin juego;
			juego.finJuego = true;
			// Victory needs juegoActivo, distanciaEstatica passed and more than 50 m covered.
			PerfilJugador.juegoActivo = false;
			
			PerfilJugador perfil = new PerfilJugador();
			perfil.desbloquearRecompensaNivel();
			
			//se actualiza el kilometraje para cada carro en cada partida
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].kilometraje += juego.recorrido/1000;
			
			//procesar si el jugador obtuvo un triunfo o no en piques.
			if(recorridoOponente < 400)
			{
				// The player wins if the opponent has not reached 400 m by the time the player
				// passes distanciaEstatica.
				resultadoPique = true;
				PerfilJugador.MiNivel[Nivel.nivelID].completoObjetivo1 = 1;
				PerfilJugador.MiNivel[Nivel.nivelID].completo = true;
				
				//se devuelve al jugador el dobre de lo apostado si gano
				if(variablesGolbales.modoJuego == 1)
				{
					// In story mode the payout is twice the stake: credits were already deducted
					// when the bet was accepted.
					PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = juego.vida;
					if(PerfilJugador.nivelPerfil < Nivel.nivelID)
					{
						PerfilJugador.nivelPerfil = Nivel.nivelID;
						PerfilJugador.porcentajeNivel = 0.01f;
					}
					//se le da al jugador el doble de lo apostado
					PerfilJugador.credito += costo.apuestaPique[idApuesta]*2;
				}
				
				
			}
			else
			{
				resultadoPique = false;
			}
			
			// On finishing, the best distance is set to the full level distance, win or lose.
			PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal = Nivel.distanciaEstatica;
			
			perfil.guardarPerfil();
			
			//se verifica si tiene que llamarse adda.
			if(publicidad.contadorPartidas % 3 == 0 && publicidad.contadorPartidas > 0)
			{
				p.ShowInterstitial();
			}
			//unity ads llama un segundo antes del adds.
			else if(publicidad.contadorPartidas % 4 == 0 && publicidad.contadorPartidas > 0 && UnityEngine.Advertisements.Advertisement.isReady())
			{
				UnityEngine.Advertisements.Advertisement.Show();
			}

			publicidad.contadorPartidas++;

		}
	}
	
	//metodo que simula el funcionamiento del oponente
	private void motorOponente()
	{
		//contrla cuando el oponente llega a la meta para simular el acelerador sea liberado
		if(recorridoOponente > 421)
		{
			// Beyond 421 m the opponent is no longer simulated. It keeps its last speed, and its
			// distance keeps growing.
			return;
		}
		//se calcula las vleocidad del motor actual con respecto al carro
		float[] cajaOponente = PerfilJugador.MiCarro[idCarro].caja;
		
		// Difficulty adds 10% per level: top speed 200 at difficulty 2 gives 240.
		float velocidadBaseCarro = PerfilJugador.MiCarro[idCarro].velocidadMaxima + PerfilJugador.MiCarro[idCarro].velocidadMaxima * dificultad * 0.1f;
		
		// Lower aceleracion gives a faster rev rise: aceleracion 3 adds 2000 before the per-gear
		// division.
		float aceleracionM = (5-PerfilJugador.MiCarro[idCarro].aceleracion)*1000;//es 5 porque son 5 velocidades maximas
		//se opera en base a la velocidad actual los metros por segundo
		//es por tanto un inicio de velocidadBase igual a 0
		float velocidadActualBaseOponente = 0;
		
		//metros segundos por velocidad actual
			// Rango 0 - 5
		for(int i=0; i<velocidadCajaOponente && i < PerfilJugador.MiCarro[idCarro].totalVelodidades; i++)
		{
			// Each completed gear contributes its ratio weighted by the precision of the shift out
			// of it.
			velocidadActualBaseOponente += cajaOponente[i] * presicionCambioOponente[i];
		}
		
		// Example: ratios {0.2, 0.3}, a perfect first shift, second gear at 2500 of 5000 rpm, top
		// speed 200 give (0.2 + 0.15) × 200 × 0.25 = 17.5.
		velocidadBaseOponente = velocidadActualBaseOponente * velocidadBaseCarro 
		+ cajaOponente[velocidadCajaOponente] * velocidadBaseCarro * (rpmActualOponente/rpmBaseOponente);
		velocidadBaseOponente *= 0.25f;
	
		//no dejar que el rpm suba de 6000, es decir el 120% 
		if(rpmActualOponente < rpmBaseOponente * 1.2f)
		{
			if(nitroActivo == true)
			{
				// The rev gain is divided by 2 × (gear + 1). Without nitro and with aceleracion 3,
				// gear 0 gains 2500 rpm/s and gear 2 about 833.
				rpmActualOponente += (constanteTacometro + aceleracionM) * Time.deltaTime/((velocidadCajaOponente+1) * 2);
			}
			else
			{
				rpmActualOponente += (constanteTacometro * 0.5f +aceleracionM) * Time.deltaTime/((velocidadCajaOponente+1) * 2);
			}
		}
		
		porcentajeTacometroOponente = rpmActualOponente/rpmBaseOponente;
		
		// The opponent shifts as soon as the tach fraction passes the precision drawn for that
		// gear when the bet was placed. A draw of 0.9 lands in the perfect band and scores 1.
		if(porcentajeTacometroOponente > presicionCambioOponente[velocidadCajaOponente])
		{
			subirVelocidadOponente();
		}
	}
	
	//metodo que simula el funcionamiento del motor
	private void motorEncendido()
	{
		//se calcula las vleocidad del motor actual con respecto al carro
		float[] caja = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].caja;
		float velocidadMaxima = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima;
		float aceleracionM = (5-PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].aceleracion)*1000;//es 5 porque son 5 velocidades maximas
		
		//se opera en base a la velocidad actual los metros por segundo
		//es por tanto un inicio de velocidadBase igual a 0
		float velocidadActualBase = 0;
		
		//metros segundos por velocidad actual
			// Rango 0 - 5
		for(int i=0; i<velocidadCaja; i++)
		{
			// There is no gear-count bound here: subirVelocidad keeps velocidadCaja below
			// totalVelodidades.
			velocidadActualBase += caja[i] * presicionCambio[i];
		}
		
		// Same formula as the opponent's, using the player's own top speed with no difficulty
		// bonus.
		juego.velocidadBase = velocidadActualBase * velocidadMaxima + caja[velocidadCaja] * velocidadMaxima * (rpmActual/rpmBase);
		juego.velocidadBase *= 0.25f;
		
		//se verifca si el acelerador y el embrague esta
		
		
		if(acelerando == true && embrague == false)
		{
			//no dejar que el rpm suba de 6000, es decir el 120% 
			if(rpmActual < rpmBase * 1.2f)
			{
				if(juego.nitroActivo == true)
				{
					rpmActual += (constanteTacometro +aceleracionM) * Time.deltaTime/((velocidadCaja+1) * 2);
				}
				else
				{
					rpmActual += (constanteTacometro * 0.5f + aceleracionM) * Time.deltaTime/((velocidadCaja+1) * 2);
				}
			}	
		}
		else 
		{
			//si no el rpm desciende mientras sea mayor a 50
			if(rpmActual > 50)
			{
				// Revs fall only while above 50. Off throttle in gear 0 with aceleracion 3, the
				// drop is 1750 rpm/s.
				rpmActual -= (constanteTacometro * 0.25f +aceleracionM) * Time.deltaTime/((velocidadCaja+1) * 2);
			}	
		}
		
		porcentajeTacometro = rpmActual/rpmBase;
		
	}
	
	
	
	
	
	//cada que se precioan los botonoes de alcanecion o embrague se ejecutan los siguientes metodos para simular un auto de
	//cambios manuales
	public void aceleradorDown()
	{
		acelerando = true;
	}
	
	public void aceleradorUP()
	{
		
		acelerando = false;
	}
	
	public void embragueDown()
	{
		// Lets the clutch be held during the last 0.3 s of the countdown, ready for the first
		// shift.
		if(tiempoParaIniciar > 0.3f)
		{
			return;
		}
		
		embrague = true;
	}
	
	public void embragueUp()
	{
		embrague = false;
	}
	
	//metodo para subir de velocidad
	public void subirVelocidad()
	{
		//se controla el tiepo para empezar a accionar la palanca
		if(tiempoParaIniciar >= 0)
		{
			// No shift is possible before the start, including at exactly 0.
			return;
		}
		//se crean numeros aleatorios para realizar el cambio con una presicion que depende del rpm actual
		//la presicion sera guardada y se accedera posteriormente por cada cambio en el array.
		if(automatico == true && velocidadCaja+1 < PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].totalVelodidades)
		{
			//se esta en el area considerada como temprano
			if(porcentajeTacometro < 0.85f)
			{
				// Below 85% is early: the fraction itself becomes that gear's precision and revs
				// drop to 0–599.
				presicionCambio[velocidadCaja] = porcentajeTacometro;
				rpmActual = Random.Range(0,600);	
			}
			//se esta en el area de cambio perfecto
			else if(porcentajeTacometro < 1)
			{
				presicionCambio[velocidadCaja] = 1;
				// In automatic mode, a perfect shift lands revs at 2000–2499. The manual branch
				// uses a fixed 2500.
				rpmActual = Random.Range(2000,2500);
			}
			//se est en el area considerada como tarde
			else
			{
				presicionCambio[velocidadCaja] = 0.9f;
				rpmActual = Random.Range(100,800);	
			}
			velocidadCaja ++;
		}
		else if(velocidadCaja+1 < PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].totalVelodidades && embrague == true)
		{
			//se esta en el area considerada como temprano
			if(porcentajeTacometro < 0.85f)
			{
				presicionCambio[velocidadCaja] = porcentajeTacometro;
				rpmActual = Random.Range(0,600);	
			}
			//se esta en el area de cambio perfecto
			else if(porcentajeTacometro < 1)
			{
				presicionCambio[velocidadCaja] = 1;
				// 85% up to 100% counts as perfect. 100% or more counts as late, stores 0.9 and
				// drops revs to 100–799.
				rpmActual = 2500;
			}
			//se est en el area considerada como tarde
			else
			{
				presicionCambio[velocidadCaja] = 0.9f;
				rpmActual = Random.Range(100,800);	
			}
			velocidadCaja ++;
		}
		
	}
	//mtodo para subir de velocidad para el opnente
	public void subirVelocidadOponente()
	{
		// In top gear further shift calls do nothing, even though motorOponente keeps asking every
		// frame.
		if(velocidadCajaOponente+1 < PerfilJugador.MiCarro[idCarro].totalVelodidades)
		{
			//se esta en el area considerada como temprano
			if(porcentajeTacometroOponente < 0.85f)
			{
				presicionCambioOponente[velocidadCajaOponente] = porcentajeTacometroOponente;
				rpmActualOponente = Random.Range(0,600);	
			}
			//se esta en el area de cambio perfecto
			else if(porcentajeTacometroOponente < 1)
			{
				presicionCambioOponente[velocidadCajaOponente] = 1;
				rpmActualOponente = 2500;
			}
			//se est en el area considerada como tarde
			else
			{
				presicionCambioOponente[velocidadCajaOponente] = 0.9f;
				rpmActualOponente = Random.Range(100,800);	
			}
			velocidadCajaOponente ++;
		}
	}
	
	//intenta de nuevo con lo mismo
	public void repetirNivel()
	{
		//se cierra el menu pausa
		juego.menuResultadoVisible = false;
		
		// Reloading the scene runs Start again, which resets all race statics.
		Application.LoadLevel(Application.loadedLevelName);
	}
	
	//intenta de nuevo contor oponente
	public void cambiarOponente()
	{
		// Costs 30 credits for a fresh random opponent. With less credit, nothing happens.
		if(PerfilJugador.credito >= 30)
		{
			PerfilJugador.credito -= 30;
			
			Application.LoadLevel(Application.loadedLevelName);
		}
	}
	
	//metodos para la seleccion de la apuesta
	//apuesta baja
	
	public void apuestaBaja(bool auto)
	{
		// Bets 0–2 are automatic, and manual uses the same tier plus 3. With too little credit the
		// bet is not accepted and the race never starts.
		automatico = auto;
		idApuesta = 0;
		if(automatico == false)
		{
			idApuesta += 3;
		}
		if(PerfilJugador.credito >= costo.apuestaPique[idApuesta])
		{
			PerfilJugador.credito -= costo.apuestaPique[idApuesta];
			
			ApuestaAceptada = true;
			camara.camaraActual();
			
			// Low bet: opponent precision is 0.6–0.9. Only gears 0–5 are drawn, so slots 6 and 7
			// stay 0.
			presicionCambioOponente[0] = Random.Range(0.6f,0.9f);
			presicionCambioOponente[1] = Random.Range(0.6f,0.9f);
			presicionCambioOponente[2] = Random.Range(0.6f,0.9f);
			presicionCambioOponente[3] = Random.Range(0.6f,0.9f);
			presicionCambioOponente[4] = Random.Range(0.6f,0.9f);
			presicionCambioOponente[5] = Random.Range(0.6f,0.9f);
		}
	}
	
	//apuesta media
	public void apuestaMedia(bool auto)
	{
		automatico = auto;
		idApuesta = 1;
		if(automatico == false)
		{
			idApuesta += 3;
		}
		if(PerfilJugador.credito >= costo.apuestaPique[idApuesta])
		{
			PerfilJugador.credito -= costo.apuestaPique[idApuesta];
			
			ApuestaAceptada = true;
			camara.camaraActual();
			
			// Medium bet: opponent precision is 0.8–0.95.
			presicionCambioOponente[0] = Random.Range(0.8f,0.95f);
			presicionCambioOponente[1] = Random.Range(0.8f,0.95f);
			presicionCambioOponente[2] = Random.Range(0.8f,0.95f);
			presicionCambioOponente[3] = Random.Range(0.8f,0.95f);
			presicionCambioOponente[4] = Random.Range(0.8f,0.95f);
			presicionCambioOponente[5] = Random.Range(0.8f,0.95f);
		}
	}
	
	//apuesta alta
	public void apuestaAlta(bool auto)
	{
		automatico = auto;
		idApuesta = 2;
		if(automatico == false)
		{
			idApuesta += 3;
		}
		if(PerfilJugador.credito >= costo.apuestaPique[idApuesta])
		{
			PerfilJugador.credito -= costo.apuestaPique[idApuesta];
			
			ApuestaAceptada = true;
			camara.camaraActual();
			
			// High bet: opponent precision is 0.9–0.99.
			presicionCambioOponente[0] = Random.Range(0.9f,0.99f);
			presicionCambioOponente[1] = Random.Range(0.9f,0.99f);
			presicionCambioOponente[2] = Random.Range(0.9f,0.99f);
			presicionCambioOponente[3] = Random.Range(0.9f,0.99f);
			presicionCambioOponente[4] = Random.Range(0.9f,0.99f);
			presicionCambioOponente[5] = Random.Range(0.9f,0.99f);
		}
	}
	//metodos para repetir el nivel
	//repetir pagando
	public void repetirConCreditos()
	{
		//se obtiene el dinero necesario para repetir el nivel
		if(PerfilJugador.credito >= costo.costoReparar)
		{
			// Resistance is written to the car and saved before reloading, because Start reads
			// vida back from resitenciaActual.
			juego.vida = juego.vidaBase;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = juego.vida; 
			
			
			PerfilJugador.credito -= costo.costoReparar;
			
			PerfilJugador guardaPerfil = new PerfilJugador();
			guardaPerfil.guardarPerfil();
			
			repetirNivel();
		}
	}
	
	//repetir gratis
	public void repetirConReparacion()
	{
		// Needs at least one whole quick repair. One unit is consumed per use.
		if(PerfilJugador.reparacionRapida > 0.99f)
		{
			juego.vida = juego.vidaBase;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = juego.vida; 
			
			PerfilJugador.reparacionRapida--;
			
			PerfilJugador guardaPerfil = new PerfilJugador();
			guardaPerfil.guardarPerfil();
			
			repetirNivel();
		}	
	}
	
	//repetir con oto auto
	public void repetirConOtroCarro()
	{
		int idCarro;
		
		// Takes the first unlocked car with resistance left that is not the current one. If there
		// is none, nothing happens.
		for(int i=0; i<PerfilJugador.limiteCarrosDesbloqueados; i++)
		{
			idCarro = NavegarCarros.listaIdCArros[i];
			//se verifica que el carro no este bloqueado y ademas tenga una vida diferente de 0
			if(PerfilJugador.MiCarro[idCarro].bloqueado == false && PerfilJugador.MiCarro[idCarro].resitenciaActual > 0 && i != NavegarCarros.actual)
			{
				//se selecciona el primer carro disponible.
				NavegarCarros.actual = i;
				PerfilJugador.modeloCarro = idCarro;
				
				PerfilJugador guardaPerfil = new PerfilJugador();
				guardaPerfil.guardarPerfil();
				repetirNivel();
				break;
			}
		}
	}
	
	//muestra el menu de resultado cuanod el juego se pierde
	public void abrirMenuResultado()
	{
		// A player still alive retries straight away. Only a wreck opens the result menu.
		if(juego.vida > 0)
		{
			repetirNivel();
		}
		else
		{
			juego.menuResultadoVisible = true;
		}
		
	}
	//cierra el menu de resultado
	public void cerrarMenuResultado()
	{
		juego.menuResultadoVisible = false;
	}
}
