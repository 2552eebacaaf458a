/*
 * Keeps the player's whole profile in static fields that any script can read and write, and moves
 * it to and from PlayerPrefs. On Start, unless variablesGolbales.juegoCargado is already set,
 * crearPerfil fills every field and array with defaults. A device without the "nombre" marker then
 * saves those defaults, while one with the marker loads saved values over them and calls
 * idioma.cambiarIdioma. Saving and loading build matching per-index key names, so array sizes and
 * key strings must stay in step between guardarPerfil and cargarPerfil. Loading ends with
 * mecanicoRepara, and the reward methods change only memory until guardarPerfil runs again.
 */
using UnityEngine;
using System;



/// <summary>
/// All state is static, so it is shared by every PerfilJugador instance and outlives any one of
/// them; the component itself only drives the first create-or-load.
/// </summary>
public class PerfilJugador : MonoBehaviour {
	public static int modeloCarro;
	public static int colorCarroActual;

	/// <summary>
	/// crearPerfil sizes this to limiteDeCarros, and index i is both passed to the carro
	/// constructor and used in the "carro"+i save keys.
	/// </summary>
	public static carro[] MiCarro;
	/// <summary>
	/// Changing this changes how many cars are created, saved, loaded and repaired; the fixed
	/// indices set visible in crearPerfil, up to 25, must stay below it.
	/// </summary>
	public static int limiteDeCarros=60;
	public static int limiteCarrosDesbloqueados=20;
	/// <summary>
	/// Sizes miColor and bounds the color save, load and colorRandom loops.
	/// </summary>
	public static int limiteDeColores=20;
	/// <summary>
	/// Only the first limiteDeRines entries of the 30-entry miRin array are candidates in
	/// rinRandom, though all 30 are saved and loaded.
	/// </summary>
	public static int limiteDeRines=14;

	public static Nivel[] MiNivel;



	public static parachoques[] MiParaChoques;
	public static nitro[] MiNitro;

	/// <summary>
	/// Colors and rims reuse the nitro type, but only its bloqueado flag is saved for them.
	/// </summary>
	public static nitro[] miColor;
	public static nitro[] miRin;



	public static reparacion[] MiReparacion;

	public static int credito;
	public static int nivelPerfil;
	public static int experiancia;
	public static float porcentajeNivel;
	public static bool juegoActivo;
	public static int maximoPoderes;

	public static float nivelAceleracion;
	public static float kilometrajeTotal;

	public static int vidaCuenta;
	/// <summary>
	/// mecanicoRepara raises this for unused repair time and caps it at 3.
	/// </summary>
	public static float reparacionRapida;
	/// <summary>
	/// Stored as the text of DateTime.UtcNow.ToString(), in both creation and repair.
	/// </summary>
	public static string fechaUltimaReparacion;
	public static string fechaUltimoTransporte;



	public static int nivelPresicion;


	public static int miIdioma=1;
	public static string jugadorID;
	public static string supersonicID;
	/// <summary>
	/// Seconds per repair round in mecanicoRepara, where it is a divisor, so it must not be 0.
	/// </summary>
	public static int velocidadMecanido=30;
	/// <summary>
	/// How many cars can each gain one resistance point in the same repair round.
	/// </summary>
	public static int numeroMecanicos=1;

	public static int transporte1;
	public static int transporte2;
	public static int transporte3;

	// Use this for initialization
	void Start () {
		// The global flag stops a second PerfilJugador, or a reloaded scene, from rebuilding and
		// overwriting the profile already in memory.
		if(!variablesGolbales.juegoCargado)
		{
			// Defaults are built first on both paths: the new-profile path saves them, and the
			// load path needs the arrays to exist and uses several fields as fallback values.
			crearPerfil ();
			// "nombre" holds "jugador" only after guardarPerfil or cargarPerfil has run, so any
			// other value marks a device with no saved profile.
			if(PlayerPrefs.GetString("nombre")!="jugador")
			{
				variablesGolbales.juegoCargado = true;
				guardarPerfil();
			}
			else
			{
				cargarPerfil();
				variablesGolbales.juegoCargado = true;
				// This local shadows the static int miIdioma inside the else block.
				idioma miIdioma = new idioma();
				miIdioma.cambiarIdioma();
			}
		}

	}

	void crearPerfil()
	{
		// The id joins a fixed prefix, the current UTC time text and a random float from 0 to
		// 2000000.9; on load a stored id replaces it.
		supersonicID = "sctg2" + DateTime.UtcNow.ToString() + string.Empty + UnityEngine.Random.Range (0f,2000000.9f);
		Debug.Log ("ids"+ supersonicID);
		modeloCarro = 0;
		maximoPoderes = 4;
		fechaUltimaReparacion = System.DateTime.UtcNow.ToString ();
		fechaUltimoTransporte = System.DateTime.UtcNow.ToString ();
		transporte1 = 1;
		transporte2 = 2;
		transporte3 = 3;
		reparacionRapida=3;
		kilometrajeTotal =0;
		credito = 5000;
		// Every slot gets a carro instance, so later loops can index any car without null checks.
		MiCarro = new carro[limiteDeCarros];

		for (int i = 0; i < limiteDeCarros; i++) {
			MiCarro[i] = new carro(i);

		}

		// The level, bumper, nitro, repair, color and rim arrays have fixed sizes that the save
		// and load loops repeat as literals.
		MiNivel = new Nivel[100];

		for(int i = 0; i<100; i++)
		{
			MiNivel[i] = new Nivel();
		}

		MiParaChoques = new parachoques[9];

		for(int i = 0; i<9; i++)
		{
			MiParaChoques[i] = new parachoques();
		}

		MiNitro = new nitro[6];

		for (int i = 0; i<6; i++) {
			MiNitro[i] = new nitro();
		}

		MiReparacion = new reparacion[12];

		for (int i = 0; i < 12; i++) {
			MiReparacion[i] = new reparacion();
		}

		miColor = new nitro[limiteDeColores];

		for(int i = 0; i < limiteDeColores; i++)
		{
			miColor[i] = new nitro();
		}

		miRin = new nitro[30];
		
		for(int i = 0; i < 30; i++)
		{
			miRin[i] = new nitro();
		}


		//Desbloquear carros
		MiCarro [3].visible = true;
		MiCarro [5].visible = true;
		MiCarro [7].visible = true;
		MiCarro [10].visible = true;
		MiCarro [11].visible = true;
		MiCarro [15].visible = true;
		MiCarro [18].visible = true;
		MiCarro [19].visible = true;
		MiCarro [22].visible = true;
		MiCarro [25].visible = true;

		// The first four colors and the first rim, repair, nitro, bumper and level start with
		// bloqueado false, so a new profile has one item of each kind cleared.
		miColor [0].bloqueado = false;
		miColor [1].bloqueado = false;
		miColor [2].bloqueado = false;
		miColor [3].bloqueado = false;
		miRin [0].bloqueado = false;
		MiReparacion[0].bloqueado = false;
		MiNitro[0].bloqueado = false;
		MiParaChoques[0].bloqueado = false;

		MiNivel[0].bloqueado = false;

	}

	void Update()
	{

	}

	public void guardarPerfil()
	{
		// Writing this marker is what sends the next fresh Start down the load path.
		PlayerPrefs.SetString("nombre","jugador");
		PlayerPrefs.SetString("supersonicID",supersonicID);
		//jugador
		PlayerPrefs.SetInt("maximoPoderes",maximoPoderes);
		//Dinero

		PlayerPrefs.SetInt("credito",credito);
		// This is the static miIdioma, 1 unless something changed it.
		PlayerPrefs.SetInt("idioma",miIdioma);

		PlayerPrefs.SetInt ("velocidadMecanico", velocidadMecanido);
		PlayerPrefs.SetInt ("numeroMecanicos", numeroMecanicos);
		PlayerPrefs.SetString ("fechaUltimaR", fechaUltimaReparacion);
		PlayerPrefs.SetFloat ("ReparacionesRapidas", reparacionRapida);
		PlayerPrefs.SetInt ("nivelPerfil", nivelPerfil);
		PlayerPrefs.SetFloat ("porcentajeNivel", porcentajeNivel);
		PlayerPrefs.SetString ("fechaUltimoTransporte", fechaUltimoTransporte);
		PlayerPrefs.SetInt ("transporte1", transporte1);
		PlayerPrefs.SetInt ("transporte2", transporte2);
		PlayerPrefs.SetInt ("transporte3", transporte3);

		//Guardar Carros
		for (int i = 0; i < limiteDeCarros; i++) {
			// Booleans are stored as bool.ToString() text, "True" or "False", which cargarPerfil
			// compares against "True".
			PlayerPrefs.SetString("carro"+i+"visible",MiCarro[i].visible.ToString());
			PlayerPrefs.SetString("carro"+i+"bloqueado",MiCarro[i].bloqueado.ToString());
			PlayerPrefs.SetInt("carro"+i+"n_manejo",MiCarro[i].nivelManejo);
			PlayerPrefs.SetInt("carro"+i+"n_resistencia",MiCarro[i].nivelResistencia);
			PlayerPrefs.SetInt("carro"+i+"n_velocidad",MiCarro[i].nivelVelocidad);
			PlayerPrefs.SetInt("carro"+i+"id_reparacion",MiCarro[i].idReparacion);
			PlayerPrefs.SetInt("carro"+i+"id_parachoques",MiCarro[i].idParachoques);
			PlayerPrefs.SetInt("carro"+i+"id_nitro",MiCarro[i].idNitro);
			PlayerPrefs.SetInt("carro"+i+"id_color",MiCarro[i].idColor);
			PlayerPrefs.SetInt("carro"+i+"id_rin",MiCarro[i].idRin);
			PlayerPrefs.SetInt("carro"+i+"id_material_parachoques",MiCarro[i].idMateriaParachoques);
			PlayerPrefs.SetFloat("carro"+i+"kilometraje",MiCarro[i].kilometraje);
			// cargarPerfil reads this key back into resitenciaActual, with the car's resitencia as
			// fallback.
			PlayerPrefs.SetFloat("carro"+i+"resistenciaTotal",MiCarro[i].resitenciaActual);

		
		}

		//Guardar Niveles
		for(int i = 0; i < 100; i++)
		{
			PlayerPrefs.SetString("nivel"+i+"bloqueado",MiNivel[i].bloqueado.ToString());
			PlayerPrefs.SetString("nivel"+i+"completo",MiNivel[i].completo.ToString());
			PlayerPrefs.SetInt("nivel"+i+"mejor_min_toques",MiNivel[i].mejorLogroMinToques);
			PlayerPrefs.SetInt("nivel"+i+"mejor_max_toques",MiNivel[i].mejorLogroMaxToques);
			PlayerPrefs.SetInt("nivel"+i+"mejor_min_poderes",MiNivel[i].mejorLogroMinPoderes);
			PlayerPrefs.SetInt("nivel"+i+"mejor_max_poderes",MiNivel[i].mejorLogroMaxPoderes);
			PlayerPrefs.SetInt("nivel"+i+"mejor_min_monedas",MiNivel[i].mejorLogroMinMonedas);
			PlayerPrefs.SetInt("nivel"+i+"objetivo1",MiNivel[i].completoObjetivo1);
			PlayerPrefs.SetInt("nivel"+i+"objetivo2",MiNivel[i].completoObjetivo2);
			PlayerPrefs.SetInt("nivel"+i+"recompensa1",MiNivel[i].desbloqueadaRecompensa1);
			PlayerPrefs.SetInt("nivel"+i+"recompensa2",MiNivel[i].desbloqueadaRecompensa2);
			PlayerPrefs.SetInt("nivel"+i+"logroMinToquesCompleto", MiNivel[i].logroMinToquesCompleto);
			PlayerPrefs.SetInt("nivel"+i+"logroMinPoderesCompleto", MiNivel[i].logroMinPoderesCompleto);
			PlayerPrefs.SetInt("nivel"+i+"logroMinMonedasCompleto", MiNivel[i].logroMinMonedasCompleto);
			PlayerPrefs.SetInt("nivel"+i+"logroMaxPoderesCompleto", MiNivel[i].logroMaxPoderesCompleto);
			PlayerPrefs.SetInt("nivel"+i+"logroMaxToquesCompleto", MiNivel[i].logroMaxToquesCompleto);
			PlayerPrefs.SetInt("nivel"+i+"puntosNivel", MiNivel[i].puntosMaximo);

		
		}

		//Guardar Parachoques
		for(int i = 0; i < 9; i++)
		{
			PlayerPrefs.SetString("parachoques"+i+"bloqueado",MiParaChoques[i].bloqueado.ToString());
			PlayerPrefs.SetInt("parachoques"+i+"nivel",MiParaChoques[i].nivel);

		}

		//Guardar Nitro
		for(int i = 0; i < 6; i++)
		{
			PlayerPrefs.SetString("nitro"+i+"bloqueado",MiNitro[i].bloqueado.ToString());
			PlayerPrefs.SetInt("nitro"+i+"nivel",MiNitro[i].nivel);
			
		}

		//Guardar Reparaciones
		for(int i = 0; i < 12; i++)
		{
			PlayerPrefs.SetString("reparacion"+i+"bloqueado",MiReparacion[i].bloqueado.ToString());
			PlayerPrefs.SetInt("reparacion"+i+"nivel",MiReparacion[i].nivel);
			
		}

		//Guardar color
		for(int i = 0; i < limiteDeColores; i++)
		{
			PlayerPrefs.SetString("color"+i+"bloqueado",miColor[i].bloqueado.ToString());
		}
		
		//Guardar rin
		for(int i = 0; i < 30; i++)
		{
			PlayerPrefs.SetString("rin"+i+"bloqueado",miRin[i].bloqueado.ToString());
		}

	}

	public void cargarPerfil()
	{
		
		PlayerPrefs.SetString ("nombre", "jugador");
		// Fallbacks taken from the fields keep crearPerfil's defaults for keys that were never
		// saved.
		supersonicID = PlayerPrefs.GetString ("supersonicID", supersonicID);

		// With no default given, a missing key yields 0 rather than the 4 set by crearPerfil.
		maximoPoderes = PlayerPrefs.GetInt ("maximoPoderes");
		credito = PlayerPrefs.GetInt ("credito", 5000);
		miIdioma = PlayerPrefs.GetInt ("idioma", 1);
		velocidadMecanido = PlayerPrefs.GetInt ("velocidadMecanico", velocidadMecanido);
		numeroMecanicos = PlayerPrefs.GetInt ("numeroMecanicos", 1);
		fechaUltimaReparacion = PlayerPrefs.GetString ("fechaUltimaR", System.DateTime.UtcNow.ToString ());
		reparacionRapida = PlayerPrefs.GetFloat ("ReparacionesRapidas", 3);
		nivelPerfil = PlayerPrefs.GetInt ("nivelPerfil", 0);
		porcentajeNivel = PlayerPrefs.GetFloat ("porcentajeNivel", 0);

		fechaUltimoTransporte = PlayerPrefs.GetString ("fechaUltimoTransporte", fechaUltimoTransporte);
		transporte1 = PlayerPrefs.GetInt ("transporte1", transporte1);
		transporte2 = PlayerPrefs.GetInt ("transporte2", transporte2);
		transporte3 = PlayerPrefs.GetInt ("transporte3", transporte3);



		for (int i = 0; i < limiteDeCarros; i++) {
			// Any stored text other than "True", a missing key included, sets the flag false.
			if(PlayerPrefs.GetString("carro"+i+"visible")== "True")
			{
				MiCarro[i].visible = true;
			}
			else
			{
				MiCarro[i].visible = false;
			}

			if(PlayerPrefs.GetString("carro"+i+"bloqueado")== "True")
			{
				MiCarro[i].bloqueado = true;
			}
			else
			{
				MiCarro[i].bloqueado = false;
			}

			MiCarro[i].nivelManejo = PlayerPrefs.GetInt("carro"+i+"n_manejo");
			MiCarro[i].nivelResistencia = PlayerPrefs.GetInt("carro"+i+"n_resistencia");
			MiCarro[i].nivelVelocidad = PlayerPrefs.GetInt("carro"+i+"n_velocidad");
			MiCarro[i].idReparacion = PlayerPrefs.GetInt("carro"+i+"id_reparacion");
			MiCarro[i].idParachoques = PlayerPrefs.GetInt("carro"+i+"id_parachoques");
			MiCarro[i].idNitro = PlayerPrefs.GetInt("carro"+i+"id_nitro");
			MiCarro[i].idColor = PlayerPrefs.GetInt("carro"+i+"id_color");
			MiCarro[i].idRin =  PlayerPrefs.GetInt("carro"+i+"id_rin");
			MiCarro[i].idMateriaParachoques = PlayerPrefs.GetInt("carro"+i+"id_material_parachoques");
			MiCarro[i].kilometraje = PlayerPrefs.GetFloat("carro"+i+"kilometraje");
			// The stored float is truncated to int; a car with no saved value starts at its
			// resitencia.
			MiCarro[i].resitenciaActual = (int)PlayerPrefs.GetFloat("carro"+i+"resistenciaTotal",MiCarro[i].resitencia);


		}



		for(int i = 0; i<100; i++)
		{
			if(PlayerPrefs.GetString("nivel"+i+"bloqueado") == "True")
			{
				MiNivel[i].bloqueado = true;
			}
			else
			{
				MiNivel[i].bloqueado = false;
			}
			
			if(PlayerPrefs.GetString("nivel"+i+"completo") == "True")
			{
				MiNivel[i].completo = true;
			}
			else
			{
				MiNivel[i].completo = false;
			}

			// Fallbacks are the values the Nivel() constructor left, so levels never saved keep
			// them.
			MiNivel[i].mejorLogroMinToques =  PlayerPrefs.GetInt("nivel"+i+"mejor_min_toques",MiNivel[i].mejorLogroMinToques);
			MiNivel[i].mejorLogroMaxToques =  PlayerPrefs.GetInt("nivel"+i+"mejor_max_toques", MiNivel[i].mejorLogroMaxToques);
			MiNivel[i].mejorLogroMinPoderes =  PlayerPrefs.GetInt("nivel"+i+"mejor_min_poderes", MiNivel[i].mejorLogroMinPoderes);
			MiNivel[i].mejorLogroMaxPoderes =  PlayerPrefs.GetInt("nivel"+i+"mejor_max_poderes",  MiNivel[i].mejorLogroMaxPoderes);
			MiNivel[i].mejorLogroMinMonedas =  PlayerPrefs.GetInt("nivel"+i+"mejor_min_monedas", MiNivel[i].mejorLogroMinMonedas);
			MiNivel[i].completoObjetivo1 = PlayerPrefs.GetInt("nivel"+i+"objetivo1", 0);
			MiNivel[i].completoObjetivo2 = PlayerPrefs.GetInt("nivel"+i+"objetivo2", 0);
			MiNivel[i].desbloqueadaRecompensa1 =  PlayerPrefs.GetInt("nivel"+i+"recompensa1", 0);
			MiNivel[i].desbloqueadaRecompensa2 =  PlayerPrefs.GetInt("nivel"+i+"recompensa2", 0);
			MiNivel[i].puntosMaximo = PlayerPrefs.GetInt("nivel"+i+"puntos_maximo");
			MiNivel[i].logroMinToquesCompleto = PlayerPrefs.GetInt("nivel"+i+"logroMinToquesCompleto", MiNivel[i].logroMinToquesCompleto);
			MiNivel[i].logroMinPoderesCompleto = PlayerPrefs.GetInt("nivel"+i+"logroMinPoderesCompleto", MiNivel[i].logroMinPoderesCompleto);
			MiNivel[i].logroMinMonedasCompleto = PlayerPrefs.GetInt("nivel"+i+"logroMinMonedasCompleto", MiNivel[i].logroMinMonedasCompleto);
			MiNivel[i].logroMaxPoderesCompleto = PlayerPrefs.GetInt("nivel"+i+"logroMaxPoderesCompleto", MiNivel[i].logroMaxPoderesCompleto);
			MiNivel[i].logroMaxToquesCompleto = PlayerPrefs.GetInt("nivel"+i+"logroMaxToquesCompleto", MiNivel[i].logroMaxToquesCompleto);;
			// This read replaces the puntosMaximo value set a few lines above and uses it as the
			// fallback.
			MiNivel[i].puntosMaximo = PlayerPrefs.GetInt("nivel"+i+"puntosNivel", MiNivel[i].puntosMaximo);

		
		}

		//Cargar Parachoques
		for(int i = 0; i < 9; i++)
		{
			if(PlayerPrefs.GetString("parachoques"+i+"bloqueado") == "True")
			{
				MiParaChoques[i].bloqueado = true;
			}
			else
			{
				MiParaChoques[i].bloqueado = false;
			}
			
			// A missing level key reads as 0.
			MiParaChoques[i].nivel = PlayerPrefs.GetInt("parachoques"+i+"nivel");
	
		}

		//Cargar Nitro
		for(int i = 0; i < 6; i++)
		{
			if(PlayerPrefs.GetString("nitro"+i+"bloqueado") == "True")
			{
				MiNitro[i].bloqueado = true;
			}
			else
			{
				MiNitro[i].bloqueado = false;
			}
			
			MiNitro[i].nivel = PlayerPrefs.GetInt("nitro"+i+"nivel");

		}

		//Cargar Reparaciones
		for(int i = 0; i < 12; i++)
		{
			if(PlayerPrefs.GetString("reparacion"+i+"bloqueado") == "True")
			{
				MiReparacion[i].bloqueado = true;
			}
			else
			{
				MiReparacion[i].bloqueado = false;
			}
			
			MiReparacion[i].nivel = PlayerPrefs.GetInt("reparacion"+i+"nivel");
			
		}

		//Cargar color
		for(int i = 0; i < limiteDeColores; i++)
		{
			if(PlayerPrefs.GetString("color"+i+"bloqueado") == "True")
			{
				miColor[i].bloqueado = true;
			}
			else
			{
				miColor[i].bloqueado = false;
			}
			
		}
		
		//cargar rin
		for(int i = 0; i < 30; i++)
		{
			if(PlayerPrefs.GetString("rin"+i+"bloqueado") == "True")
			{
				miRin[i].bloqueado = true;
			}
			else
			{
				miRin[i].bloqueado = false;
			}

		}

		// Repairs run after the cars are loaded, so they start from the saved resistance.
		mecanicoRepara ();

	}
	
	public void mecanicoRepara()
	{
		// Integer division gives the number of repair rounds: for example, 95 seconds at
		// velocidadMecanido 30 gives 3 rounds.
		int tiempoTranscurrido = (variablesGolbales.segundosDesdeLaUltimaReparacion/velocidadMecanido);
		int mecanicosActuales = 0;
		bool quedanCarrosPorReparar = true;
		int nivelCarro;
		int mecanicosUsados = 0;
		// Rounds stop early once a round repairs nothing.
		for(nivelCarro = 0; nivelCarro < tiempoTranscurrido && quedanCarrosPorReparar; nivelCarro++)
		{
			quedanCarrosPorReparar = false;
			mecanicosActuales = numeroMecanicos;
			// Cars are visited in index order, so when mechanics are few, lower indices are served
			// first in every round.
			for (int indiceCarro = 0; indiceCarro < limiteDeCarros && mecanicosActuales > 0; indiceCarro++) {
				// Only cars with bloqueado false are repaired.
				if(!MiCarro[indiceCarro].bloqueado)
				{
					// Maximum resistance grows by 25% of the base per nivelResistencia level and
					// is truncated: base 100 at level 2 gives 150.
					int resistencia = (int) (MiCarro[indiceCarro].resitencia + (MiCarro[indiceCarro].resitencia * MiCarro[indiceCarro].nivelResistencia * 0.25f));
					if((int)MiCarro[indiceCarro].resitenciaActual < resistencia)
					{
						// Each mechanic adds one point per round, and the repair date is refreshed
						// each time.
						MiCarro[indiceCarro].resitenciaActual ++;
						quedanCarrosPorReparar = true;
						mecanicosActuales--;
						mecanicosUsados++;
						fechaUltimaReparacion = System.DateTime.UtcNow.ToString ();
					}
				}
			}
		}

		// Rounds not matched by a repaired point become 0.1 quick repairs each. Example: 3 rounds,
		// one mechanic, one car one point short. Round 1 repairs it, round 2 finds nothing and
		// ends the loop, so mecanicosUsados is 1 and 2 × 0.1 = 0.2 is added. With several
		// mechanics, mecanicosUsados can exceed the rounds, and then nothing is added.
		if (tiempoTranscurrido - mecanicosUsados > 0) {
			reparacionRapida += (tiempoTranscurrido - mecanicosUsados)* 0.1f;
			fechaUltimaReparacion = System.DateTime.UtcNow.ToString ();
		}

		// The cap applies whether or not anything was added, so a larger loaded value is also cut
		// to 3.
		if(reparacionRapida > 3)
		{
			reparacionRapida = 3;
		}

	}

	/// <summary>
	/// Grants the first reward of level Nivel.nivelID once, because setting desbloqueadaRecompensa1
	/// to 1 stops later calls. Nivel.nivelID must be 0 to 99 to index MiNivel. Levels 10 and 20,
	/// and any id above 21, grant nothing and leave the flag at 0, so calls for them run the switch
	/// again each time.
	/// </summary>
	public void desbloquearRecompensaNivel()
	{
		if (MiNivel [Nivel.nivelID].desbloqueadaRecompensa1 == 1) {
			return;
		}

		switch(Nivel.nivelID)
		{

		case 0:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 1:
			rinRandom ();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 2:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 3:
			rinRandom ();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 4:
			MiNitro[1].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 5:
			MiParaChoques[1].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 6:
			MiReparacion[1].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 7:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 8:
			rinRandom ();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 9:
			// Level 9's reward clears bloqueado on level 11, and level 19's reward does the same
			// for level 21.
			MiNivel[11].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 10:
			//Nooo desbloquear
			break;
		case 11:
			MiNitro[2].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 12:
			MiParaChoques[2].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 13:
			MiReparacion[2].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 14:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 15:
			rinRandom ();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 16:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 17:
			rinRandom ();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 18:
			MiNitro[3].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 19:
			MiNivel[21].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		case 20:
			break;
		case 21:
			MiParaChoques[3].bloqueado=false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1=1;
			break;
		}
	}

	/// <summary>
	/// The first loop only checks that at least one color still has bloqueado set, which guarantees
	/// that the random search below ends.
	/// </summary>
	void colorRandom()
	{
		bool colorDesbloqueado = false;
		bool buscarDesbloqueado = true;
		int indiceColor;
		
		for (int i = 0; i < limiteDeColores; i++) {
			if(miColor[i].bloqueado)
			{
				colorDesbloqueado = true;
				break;
			}
		}
		
		// Indices come from Random.Range(int, int), whose upper bound is excluded, until one with
		// bloqueado set is hit and cleared; with few such colors left this may take many draws.
		while (colorDesbloqueado && buscarDesbloqueado) {
			
			indiceColor = UnityEngine.Random.Range(0,limiteDeColores);
			if(miColor[indiceColor].bloqueado)
			{
				buscarDesbloqueado = false;
				miColor[indiceColor].bloqueado = false;
			}
			
		}
		
		// When every color is already cleared, the reward becomes costo.costoPintura credits
		// instead.
		if (!colorDesbloqueado) {
			credito+=costo.costoPintura;
		}
	}

	/// <summary>
	/// Works like colorRandom but only over the first limiteDeRines rims, and it also pays
	/// costo.costoPintura when all of those are cleared.
	/// </summary>
	void rinRandom()
	{
		bool rinDesbloqueado = false;
		bool buscarDesbloqueado = true;
		int indiceRin;
		
		for (int i = 0; i < limiteDeRines; i++) {
			if(miRin[i].bloqueado)
			{
				rinDesbloqueado = true;
				break;
			}
		}
		
		while (rinDesbloqueado && buscarDesbloqueado) {
			
			indiceRin = UnityEngine.Random.Range(0,limiteDeRines);
			if(miRin[indiceRin].bloqueado)
			{
				buscarDesbloqueado = false;
				miRin[indiceRin].bloqueado = false;
			}
			
		}
		
		if (!rinDesbloqueado) {
			credito+=costo.costoPintura;
		}
	}
}
