/*
 * Sets up one game level from a numeric id and shares the result through public static fields.
 * Start passes the static nivelID to crearNivel. Its switch writes the level's data into statics,
 * then calls crearCamino, which rebuilds the two static route arrays. That data covers goal
 * distance, terrain speed, opponent spawn and speed settings, group weights, power-up and credit
 * settings, goal and reward texts with icon names, and achievement thresholds. Other scripts can
 * read these as Nivel.field without a reference to this component, and the values persist until
 * the next crearNivel call overwrites them. For ids 81 to 84, Update then rewrites several of
 * these statics every frame from juego.recorrido and juego.tiempo, so difficulty keeps rising.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Almost everything crearNivel produces is static, so it is shared by every Nivel instance and
/// survives scene changes. The instance fields only hold flags and best results for one component.
/// </summary>
public class Nivel : MonoBehaviour
{
	

	/// <summary>
	/// Read once, in Start, so it must already hold the wanted id when the scene's Nivel starts.
	/// crearNivel has cases for 0 to 30 and 81 to 84, and Update gives 81 to 84 per-frame
	/// behaviour.
	/// </summary>
	public static int nivelID;											//Controla el Numero de Nivel de la escena actual a Jugar
	/// <summary>
	/// Each case of crearNivel assigns this just before calling crearCamino with it, so a value
	/// left from an earlier call is never passed on.
	/// </summary>
	private int caminoID;	
	public int distancia;
	/// <summary>
	/// These public instance fields are serialized by Unity, so a value set in the inspector
	/// replaces the initializer shown here.
	/// </summary>
	public bool completo = false;
	public bool bloqueado = true;

	
	/// <summary>
	/// For ids 20 and 30 this comes from trasporte.distanciaTransporte instead of a constant. For
	/// ids 81 to 84, Update moves it every frame to one unit past juego.recorrido.
	/// </summary>
	public static int distanciaEstatica;					//Pasar a la Escena "juegoControl"		->	(Para Llamar a este Valor desde otros archivos -> 	Nivel.distanciaEstatica		)

	public static bool finNivel;

	/// <summary>
	/// Set to false by the constructor and by every case from 0 to 30. Ids 81 to 84 leave it as it
	/// was.
	/// </summary>
	public static bool contraVia;
	/// <summary>
	/// Opponent spawn frequency bounds, set per level in crearNivel. For ids 81 to 84, Update
	/// lowers both by 0.001 per unit of recorrido while the minimum is above 10. Example: at
	/// recorrido 5000 they are 20 and 25. Once the minimum reaches 10, at recorrido 15000, both
	/// stop changing.
	/// </summary>
	public static float frecuenciaMinimaOponenteEstatica;
	public static float frecuenciaMaximaOponenteEstatica;
	/// <summary>
	/// Weights for single, double and triple opponent groups. Every level case sets the single
	/// weight to 10. The double and triple weights start at 0 in id 0 and reach 12 in the later
	/// ids. In ids 81 to 84, Update raises all three without a cap.
	/// </summary>
	public static float probabilidadSimpleEstatica;
	public static float probabolidadDobleEstatica;
	public static float probabilidadTripleEstatica;
	/// <summary>
	/// Opponent speed range. It is 4 to 6 in every case except 20 and 30, which use 5 to 7. For ids
	/// 81 to 84, Update shifts both ends up together.
	/// </summary>
	public static float velocidadMinimaOponeneteEstatica;
	public static float velocidadMaximaOponeneteEstatica;
	/// <summary>
	/// Level cases use 10 to 16, except id 10, which sets 0. For ids 81 to 84, Update replaces it
	/// each frame with 10 + 0.2 × juego.tiempo, which gives 16 at tiempo 30.
	/// </summary>
	public static float velocidadTerrenoEstatica;
	/// <summary>
	/// In every case from 0 to 29 except 10, the three power-up probabilities add up to 1: for
	/// example 0.33 + 0.34 + 0.33 in id 9, or 1 + 0 + 0 in id 1. Ids 10 and 30 set all three to 0.
	/// Ids 81 to 84 do not set them, so they keep whatever an earlier level left, or 0 if none ran.
	/// </summary>
	public static float probabilidadNitro;
	public static float probabilidadReparacion;
	public static float probabilidadParachoques;

	public static Boolean lluvia;

	/// <summary>
	/// Each time a Nivel is constructed, four shared statics are reset. Ids 0 to 30 overwrite all
	/// four in crearNivel. Ids 81 to 84 set none of them, so for those scenes these constructor
	/// values remain unless other code changes them.
	/// </summary>
	public Nivel () {
		contraVia					= false;
		numeroDeCarriles			= "4";
		distaciaGenerarPoderes		= 50;
		distanciaGenerarCreditos	= 50;
	}

	/// <summary>
	/// Unity runs Start before the component's first Update. So every static that crearNivel writes
	/// is in place before Update's per-frame ramp reads it, including the starting spawn frequency
	/// of 25 that Update compares against 10.
	/// </summary>
	void Start () {

		// Passes the static id. The instance's caminoID is filled later, from inside the switch.
		crearNivel (nivelID);
		
	}

	/// <summary>
	/// Only ids 81 to 84 change anything here. For ids 0 to 30, the values set at Start stay fixed
	/// for the whole level.
	/// </summary>
	void Update () {



		if(
			(nivelID == 81) ||
			(nivelID == 82) ||
			(nivelID == 83) ||
			(nivelID == 84)

		  )
		{
			// Keeps the goal distance one unit past the distance covered, with the fraction
			// dropped by the int cast. Example: recorrido 1234.7 gives (int)1234.7 + 1 = 1235, so
			// the goal stays just beyond the distance covered.
			distanciaEstatica			= (int)juego.recorrido + 1;
			// Terrain speed grows with elapsed time only, not with distance. Example: tiempo 50
			// gives 10 + 10 = 20.
			velocidadTerrenoEstatica	= 10 + (juego.tiempo * 0.2f);
			// The guard is tested before the new values are written. So the last pass can take the
			// minimum to 10, or slightly below if recorrido jumps past 15000 between frames (15200
			// gives 9.8). After that, both frequencies stay frozen for the rest of the scene,
			// because nothing in this class raises the minimum again.
			if (frecuenciaMinimaOponenteEstatica>10){
			// Both bounds drop by the same amount, so the maximum always stays 5 above the minimum
			// while this block runs.
			frecuenciaMinimaOponenteEstatica            = 25 - (juego.recorrido * 0.001f);
			frecuenciaMaximaOponenteEstatica            = 30 - (juego.recorrido * 0.001f);
			}
			// The group weights grow linearly, with doubles and triples growing faster than
			// singles. At recorrido 1000 they are 20, 25 and 31. At 2000 they are 30, 45 and 61,
			// so triples outweigh singles.
			probabilidadSimpleEstatica                  = 10 + (juego.recorrido *0.01f);
			probabolidadDobleEstatica                   = 5 + (juego.recorrido * 0.02f);
			probabilidadTripleEstatica                  = 1 + (juego.recorrido * 0.03f);
			// The speed range moves up by 1 for every 1000 units of recorrido and keeps a width of
			// 2. At recorrido 3000 it is 7 to 9.
			velocidadMinimaOponeneteEstatica            = 4 + (juego.recorrido * 0.001f);
			velocidadMaximaOponeneteEstatica            = 6 + (juego.recorrido * 0.001f);
		}
	
	}
	/// <summary>
	/// Parallel arrays filled by crearCamino. Entry i holds a segment type as an int, mostly cast
	/// from juego.camino.tipo, together with a distance. In every route here, the distances rise
	/// from one entry to the next, and the last filled entry is large: 5000 or 50000.
	/// </summary>
	public static float[] distanciaCaminoEstatico;
	public static int[]  tipoCaminoEstatico;

	/// <summary>
	/// Every call replaces both arrays with new 25-entry arrays, so no entry survives from an
	/// earlier level. Entries past a route's last one stay at type 0 and distance 0. A route id
	/// with no case leaves all 25 entries at 0; the ids with a case are 0, 2, 50, 51, 52 and 53.
	/// </summary>
	private void crearCamino(int caminoSeleccionado ){
		tipoCaminoEstatico 				= new int[25];
		distanciaCaminoEstatico			= new float[25];
			switch (caminoSeleccionado) {
			// Route 0 is a single straight entry at 5000. The longest fixed goal among the levels
			// that pick it is 2500, in id 9.
			case 0:
				tipoCaminoEstatico[0]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[0]	= (float)5000.0f;

				break;
			// Two entries. The second entry's type is written as the literal int 4 rather than
			// taken from the enum.
			case 2:
				tipoCaminoEstatico[0]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[0]	= (float)80.0f;
				tipoCaminoEstatico[1]		= 4;
				distanciaCaminoEstatico[1]	= (float)120.0f;		

				break;
			// Route 50, chosen by id 81, has three straight entries, the last at 50000.
			case 50:
				tipoCaminoEstatico[0]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[0]	= (float)1000.0f;
				tipoCaminoEstatico[1]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[1]	= (float)2000.0f;
				tipoCaminoEstatico[2]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[2]	= (float)50000.0f;		

				break;
			// Route 51, chosen by id 82, has 17 entries, indices 0 to 16. Even indices are recto
			// and odd indices are lluvia, ending with a straight entry at 50000.
			case 51:
				tipoCaminoEstatico[0]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[0]	= (float)300.0f;
				tipoCaminoEstatico[1]		= (int)(juego.camino.tipo.lluvia);
				distanciaCaminoEstatico[1]	= (float)600.0f;	
				tipoCaminoEstatico[2]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[2]	= (float)860.0f;
				tipoCaminoEstatico[3]		= (int)(juego.camino.tipo.lluvia);
				distanciaCaminoEstatico[3]	= (float)1100.0f;	
				tipoCaminoEstatico[4]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[4]	= (float)1400.0f;
				tipoCaminoEstatico[5]		= (int)(juego.camino.tipo.lluvia);
				distanciaCaminoEstatico[5]	= (float)1600.0f;	
				tipoCaminoEstatico[6]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[6]	= (float)1800.0f;
				tipoCaminoEstatico[7]		= (int)(juego.camino.tipo.lluvia);
				distanciaCaminoEstatico[7]	= (float)2200.0f;	
				tipoCaminoEstatico[8]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[8]	= (float)2450.0f;
				tipoCaminoEstatico[9]		= (int)(juego.camino.tipo.lluvia);
				distanciaCaminoEstatico[9]	= (float)2700.0f;	
				tipoCaminoEstatico[10]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[10]	= (float)2950.0f;
				tipoCaminoEstatico[11]		= (int)(juego.camino.tipo.lluvia);
				distanciaCaminoEstatico[11]	= (float)3300.0f;	
				tipoCaminoEstatico[12]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[12]	= (float)3450.0f;
				tipoCaminoEstatico[13]		= (int)(juego.camino.tipo.lluvia);
				distanciaCaminoEstatico[13]	= (float)3700.0f;	
				tipoCaminoEstatico[14]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[14]	= (float)4100.0f;
				tipoCaminoEstatico[15]		= (int)(juego.camino.tipo.lluvia);
				distanciaCaminoEstatico[15]	= (float)4700.0f;	
				tipoCaminoEstatico[16]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[16]	= (float)50000.0f;

				break;
			// Route 52 is chosen by ids 11, 13, 16, 19, 21, 23, 26, 29 and 83. It has 21 entries:
			// recto at even indices, curvaDerecha at odd ones, and a final straight at 50000.
			case 52:
				tipoCaminoEstatico[0]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[0]	= (float)200.0f;
				tipoCaminoEstatico[1]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[1]	= (float)400.0f;	
				tipoCaminoEstatico[2]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[2]	= (float)500.0f;
				tipoCaminoEstatico[3]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[3]	= (float)700.0f;	
				tipoCaminoEstatico[4]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[4]	= (float)1000.0f;
				tipoCaminoEstatico[5]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[5]	= (float)1200.0f;	
				tipoCaminoEstatico[6]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[6]	= (float)1500.0f;
				tipoCaminoEstatico[7]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[7]	= (float)1700.0f;	
				tipoCaminoEstatico[8]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[8]	= (float)2000.0f;
				tipoCaminoEstatico[9]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[9]	= (float)2200.0f;	
				tipoCaminoEstatico[10]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[10]	= (float)2500.0f;
				tipoCaminoEstatico[11]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[11]	= (float)2700.0f;	
				tipoCaminoEstatico[12]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[12]	= (float)2900.0f;
				tipoCaminoEstatico[13]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[13]	= (float)3100.0f;	
				tipoCaminoEstatico[14]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[14]	= (float)3300.0f;
				tipoCaminoEstatico[15]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[15]	= (float)3700.0f;	
				tipoCaminoEstatico[16]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[16]	= (float)4100.0f;
				tipoCaminoEstatico[17]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[17]	= (float)4300.0f;	
				tipoCaminoEstatico[18]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[18]	= (float)4600.0f;
				tipoCaminoEstatico[19]		= (int)(juego.camino.tipo.curvaDerecha);
				distanciaCaminoEstatico[19]	= (float)5000.0f;	
				tipoCaminoEstatico[20]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[20]	= (float)50000.0f;

				break;
			// Route 53, chosen by id 84, uses the same 21 distances as route 52, entry for entry,
			// with recto on even indices. Its odd entries mix curvaIzquierda with the literal int
			// 11, which appears at indices 3, 7, 13, 15 and 19.
			case 53:
				tipoCaminoEstatico[0]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[0]	= (float)200.0f;
				tipoCaminoEstatico[1]		= (int)(juego.camino.tipo.curvaIzquierda);
				distanciaCaminoEstatico[1]	= (float)400.0f;	
				tipoCaminoEstatico[2]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[2]	= (float)500.0f;
				tipoCaminoEstatico[3]		= 11;
				distanciaCaminoEstatico[3]	= (float)700.0f;	
				tipoCaminoEstatico[4]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[4]	= (float)1000.0f;
				tipoCaminoEstatico[5]		= (int)(juego.camino.tipo.curvaIzquierda);
				distanciaCaminoEstatico[5]	= (float)1200.0f;	
				tipoCaminoEstatico[6]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[6]	= (float)1500.0f;
				tipoCaminoEstatico[7]		= 11;
				distanciaCaminoEstatico[7]	= (float)1700.0f;	
				tipoCaminoEstatico[8]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[8]	= (float)2000.0f;
				tipoCaminoEstatico[9]		= (int)(juego.camino.tipo.curvaIzquierda);
				distanciaCaminoEstatico[9]	= (float)2200.0f;	
				tipoCaminoEstatico[10]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[10]	= (float)2500.0f;
				tipoCaminoEstatico[11]		= (int)(juego.camino.tipo.curvaIzquierda);
				distanciaCaminoEstatico[11]	= (float)2700.0f;	
				tipoCaminoEstatico[12]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[12]	= (float)2900.0f;
				tipoCaminoEstatico[13]		= 11;
				distanciaCaminoEstatico[13]	= (float)3100.0f;	
				tipoCaminoEstatico[14]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[14]	= (float)3300.0f;
				tipoCaminoEstatico[15]		= 11;
				distanciaCaminoEstatico[15]	= (float)3700.0f;	
				tipoCaminoEstatico[16]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[16]	= (float)4100.0f;
				tipoCaminoEstatico[17]		= (int)(juego.camino.tipo.curvaIzquierda);
				distanciaCaminoEstatico[17]	= (float)4300.0f;	
				tipoCaminoEstatico[18]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[18]	= (float)4600.0f;
				tipoCaminoEstatico[19]		= 11;
				distanciaCaminoEstatico[19]	= (float)5000.0f;	
				tipoCaminoEstatico[20]		= (int)(juego.camino.tipo.recto);
				distanciaCaminoEstatico[20]	= (float)50000.0f;		
				break;
			}
	}

	/// <summary>
	/// Achievement thresholds for the current level. In cases 0 to 30, logroMaxToques and
	/// logroMaxPoderes are always 1 while the three minimums vary. Ids 81 to 84 set them to 3, 0,
	/// 1, -1 and 12.
	/// </summary>
	public static int logroMinToques;
	public static int logroMaxToques;
	public static int logroMinPoderes;
	public static int logroMinMonedas;
	public static int logroMaxPoderes;

	/// <summary>
	/// The level's second goal. Every case of crearNivel gives exactly one of these five a positive
	/// value and sets the other four to -1. Example: id 4 sets objetivoMinToques = 4, and id 5 sets
	/// objetivoMaxToques = 2.
	/// </summary>
	public static int objetivoMinToques;
	public static int objetivoMaxToques;
	public static int objetivoMinPoderes;
	public static int objetivoMinMonedas;
	public static int objetivoMaxPoderes;

	/// <summary>
	/// Unlike the static thresholds above, these bests are per-instance and serialized by Unity, so
	/// inspector values can replace the starting values. Both Max fields start at 99, and the three
	/// Min fields plus the total distance start at 0.
	/// </summary>
	public int mejorLogroMinToques = 0;											//Mejor Puntaje Obtenido en la Historia
	public int mejorLogroMaxToques = 99;											//Mejor Puntaje Obtenido en la Historia	
	public int mejorLogroMinPoderes = 0;											//Mejor Puntaje Obtenido en la Historia
	public int mejorLogroMinMonedas = 0;											//Mejor Puntaje Obtenido en la Historia
	public int mejorLogroMaxPoderes = 99;											//Mejor Puntaje Obtenido en la Historia

	public int mejorDistanciaTotal = 0;

	/// <summary>
	/// Int flags initialised to 0, one for each logro threshold. Nothing in crearNivel changes
	/// them.
	/// </summary>
	public int logroMinToquesCompleto = 0;
	public int logroMaxToquesCompleto = 0;
	public int logroMinPoderesCompleto = 0;
	public int logroMinMonedasCompleto = 0;
	public int logroMaxPoderesCompleto = 0;

	/// <summary>
	/// Both are 50 after construction. Level cases range from 40 (credits, id 0) to 800 (power-ups,
	/// id 0), and id 10 uses 400 and 500. Ids 81 to 84 do not set them.
	/// </summary>
	public static int distaciaGenerarPoderes;
	public static int distanciaGenerarCreditos;
	/// <summary>
	/// Set to 1 in every case from 0 to 30 and not set by 81 to 84. As a static int, it reads 0
	/// until some level case has run.
	/// </summary>
	public static int probabilidadCredito;
	
	public int puntosMaximo;


	/// <summary>
	/// Kept as a string and set to "4" by the constructor and by every case from 0 to 30.
	/// </summary>
	public static string numeroDeCarriles;

	/// <summary>
	/// Display texts built in crearNivel from idioma strings plus numbers, each paired with an icon
	/// name below. Ids 81 to 84 do not build them, so they keep the texts of the last level
	/// configured, or null if there was none.
	/// </summary>
	public static string objetivo1;
	public static string objetivo2;
	public static string recompensa1;
	public static string recompensa2;
	
	public static string iconoObjetivo1;
	public static string iconoObjetivo2;
	public static string iconoRecompensa1;
	public static string iconoRecompensa2;
	
	/// <summary>
	/// Per-instance int flags starting at 0. Like the Completo flags, crearNivel does not touch
	/// them.
	/// </summary>
	public int completoObjetivo1 = 0;
	public int completoObjetivo2 = 0;
	public int desbloqueadaRecompensa1 = 0;
	public int desbloqueadaRecompensa2 = 0;
	
	/// <summary>
	/// Writes every per-level static for nivelId, then rebuilds the route arrays. An id with no
	/// case still records nivelActualId, but every static keeps the value an earlier level set. The
	/// route arrays are not rebuilt either, and stay null if crearCamino has never run. Within each
	/// case, distanciaEstatica and the objetivo values are assigned before the texts that print
	/// them, and crearCamino comes last.
	/// </summary>
	public void crearNivel(int nivelId){
	
		// This runs before the switch, so an id without a case is still recorded here.
		variablesGolbales.nivelActualId = nivelId;
		switch (nivelId) {

			// Id 0 has a goal of 800 and sets double and triple weights to 0. Credits are spaced
			// at 40 and power-ups at 800, the same as the goal distance. The second goal is
			// capturing 5 credits.
			case 0:
				distanciaEstatica 				= 800;
				velocidadTerrenoEstatica 		= (float)10.0;
				frecuenciaMinimaOponenteEstatica= (float)25.0;
				frecuenciaMaximaOponenteEstatica= (float)40.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)0.0;
				probabilidadTripleEstatica 		= (float)0;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 40;
				distaciaGenerarPoderes 			= 800;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
		
				
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = 5;
				
				// Joins the localized phrase, a space and the distance, so id 0 shows avanzaMasDe
				// followed by " 800". The trailing + "" adds nothing.
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.capturaMasDe + " " + objetivoMinMonedas + " " + idioma.creditos;
				iconoObjetivo2					= "objetivoMinMonedas";
				
				recompensa1						= idioma.pintura +" "+ idioma.disponible;
				iconoRecompensa1				= "pintura";
				// Names the next level by computing nivelId + 1, so id 0 shows level 1. Copies of
				// this line in later cases print the right number without editing.
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 8;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 12;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 5;

				// caminoID is set first and then passed to crearCamino. Every case follows this
				// order, so the field always matches the route that was built.
				caminoID						= 0;
				crearCamino(caminoID);
				break; 
			// Id 1 has only nitro power-ups (probabilidadNitro 1, the other two 0). Its second
			// goal is 4 activations, shown with icon nitro0.
			case 1:
				distanciaEstatica 				= 1000;
				velocidadTerrenoEstatica 		= (float)10.0;
				frecuenciaMinimaOponenteEstatica= (float)20.0;
				frecuenciaMaximaOponenteEstatica= (float)22.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)2.0;
				probabilidadTripleEstatica 		= (float)0;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)1;
				probabilidadParachoques 		= (float)0.0;
				probabilidadReparacion			= (float)0.0;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= 4;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMasDe + " " + objetivoMinPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "nitro0";
				
				recompensa1						= idioma.rin +" "+ idioma.disponible;
				iconoRecompensa1				= "rin";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 10;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 6;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 6;

				caminoID						= 0;
				crearCamino(caminoID);
				break; 
			// Id 2 has only bumper power-ups (probabilidadParachoques 1). The goal is 3
			// activations, with icon parachoques0.
			case 2:
				distanciaEstatica 				= 1200;
				velocidadTerrenoEstatica 		= (float)10.00;
				frecuenciaMinimaOponenteEstatica= (float)19.0;
				frecuenciaMaximaOponenteEstatica= (float)22.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)3.0;
				probabilidadTripleEstatica 		= (float)0;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 80;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.0;
				probabilidadParachoques 		= (float)1;
				probabilidadReparacion			= (float)0.0;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= 3;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMasDe + " " + objetivoMinPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "parachoques0";
				
				recompensa1						= idioma.pintura +" "+ idioma.disponible;
				iconoRecompensa1				= "pintura";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 12;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 6;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 7;
				

				caminoID						= 0;
				crearCamino(caminoID);
				break; 
			// Id 3 has only repair power-ups (probabilidadReparacion 1). Power-ups are spaced at
			// 450, and the goal is a single activation.
			case 3:
				distanciaEstatica 				= 1400;
				velocidadTerrenoEstatica 		= (float)10.00;
				frecuenciaMinimaOponenteEstatica= (float)18.0;
				frecuenciaMaximaOponenteEstatica= (float)22.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)5.0;
				probabilidadTripleEstatica 		= (float)0;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 65;
				distaciaGenerarPoderes 			= 450;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.0;
				probabilidadParachoques 		= (float)0.0;
				probabilidadReparacion			= (float)1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= 1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMasDe + " " + objetivoMinPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "reparacion0";
				
				recompensa1						= idioma.rin +" "+ idioma.disponible;
				iconoRecompensa1				= "rin";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 12;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 2;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 8;
				

				caminoID						= 0;
				crearCamino(caminoID);
				break; 
			// Id 4 is the first level with a triple weight above 0. Its second goal is a minimum
			// of 4 hits, objetivoMinToques, shown with chocaMasDe. Its recompensa2 ends with
			// idioma.disponible rather than desbloqueado.
			case 4:
				distanciaEstatica 				= 1300;
				velocidadTerrenoEstatica 		= (float)10.00;
				frecuenciaMinimaOponenteEstatica= (float)17.0;
				frecuenciaMaximaOponenteEstatica= (float)22.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)5.0;
				probabilidadTripleEstatica 		= (float)1;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= 4;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMasDe + " " + objetivoMinToques+ " " + idioma.carros;
				iconoObjetivo2					= "objetivoMinToques";
				
				recompensa1						= idioma.nitro +" "+ idioma.disponible;
				iconoRecompensa1				= "nitro1";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.disponible;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 8;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 14;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 8;

				caminoID						= 0;
				crearCamino(caminoID);
				break; 
			// Id 5 limits hits: objetivoMaxToques 2, shown with chocaMenosDe. Power-ups split 0.6
			// / 0.3 / 0.1.
			case 5:
				distanciaEstatica 				= 900;
				velocidadTerrenoEstatica 		= (float)10.00;
				frecuenciaMinimaOponenteEstatica= (float)17.0;
				frecuenciaMaximaOponenteEstatica= (float)22.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)5.0;
				probabilidadTripleEstatica 		= (float)1;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.6;
				probabilidadParachoques 		= (float)0.3;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;   
				objetivoMaxToques 				= 2;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMenosDe + " " + objetivoMaxToques+ " " + idioma.carros;
				iconoObjetivo2					= "objetivoMaxToques";
				
				recompensa1						= idioma.parachoques  +" "+ idioma.disponible;
				iconoRecompensa1				= "parachoques1";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 8;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 14;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 8;

				caminoID						= 0;
				crearCamino(caminoID);
				break; 
			// Id 6 has a goal of 1500, with power-ups spaced at 50 and a goal of 8 activations.
			case 6:
				distanciaEstatica 				= 1500;
				velocidadTerrenoEstatica 		= (float)10.00;
				frecuenciaMinimaOponenteEstatica= (float)18.0;
				frecuenciaMaximaOponenteEstatica= (float)22.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)5.0;
				probabilidadTripleEstatica 		= (float)2;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 65;
				distaciaGenerarPoderes 			= 50;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.5;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= 8;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMasDe + " " + objetivoMinPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "objetivoMinPoderes";
				
				recompensa1						= idioma.reparacion +" "+ idioma.disponible;
				iconoRecompensa1				= "reparacion1";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 10;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 10;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 8;

				caminoID						= 0;
				crearCamino(caminoID);
				break; 
			// Id 7 has a second goal of capturing 7 credits and a reward of paint.
			case 7:
				distanciaEstatica 				= 1200;
				velocidadTerrenoEstatica 		= (float)10.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)20.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)5.0;
				probabilidadTripleEstatica 		= (float)1;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = 7;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.capturaMasDe + " " + objetivoMinMonedas + " " + idioma.creditos;
				iconoObjetivo2					= "objetivoMinMonedas";
				
				recompensa1						= idioma.pintura +" "+ idioma.disponible;
				iconoRecompensa1				= "pintura";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 12;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 12;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 9;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break; 
			// Id 8 is the first level with terrain speed above 10 (11). Its goal is a minimum of
			// 10 hits.
			case 8:
				distanciaEstatica 				= 1400;
				velocidadTerrenoEstatica 		= (float)(11.00);
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)22.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)5.0;
				probabilidadTripleEstatica 		= (float)3;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
		
 
				objetivoMinToques 				= 10;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMasDe + " " + objetivoMinToques+ " " + idioma.carros;
				iconoObjetivo2					= "objetivoMinToques";
				
				recompensa1						= idioma.rin +" "+ idioma.disponible;
				iconoRecompensa1				= "rin";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 14;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 12;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 8;
				

				caminoID						= 0;
				crearCamino(caminoID);
				break; 
			// Id 9 has a goal of 2500 at terrain speed 14. Its rewards shift by one: recompensa1
			// names level 10 with icon especial, and recompensa2 names level 11, nivelId + 2.
			case 9:
				distanciaEstatica 				= 2500;
				velocidadTerrenoEstatica 		= (float)14.0;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)20.0;
				probabilidadSimpleEstatica 		= (float)(10.0);
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)5.0;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.33;
				probabilidadParachoques 		= (float)0.34;
				probabilidadReparacion			= (float)0.33;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";

				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= 2;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMenosDe + " " + objetivoMaxToques+ " " + idioma.carros;
				iconoObjetivo2					= "objetivoMaxToques";
				
				recompensa1						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.disponible;
				iconoRecompensa1				= "especial";
				recompensa2						= idioma.nivel+" "+(nivelId+2)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";

				logroMinToques 					= 14;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 14;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 10;
				

				caminoID						= 0;
				crearCamino(caminoID);
				break; 



			// Id 10 sets terrain speed 0 and spawn frequency 400 to 450. Credits are spaced at 400
			// and power-ups at 500, all three power-up probabilities are 0, and the goal is 400.
			case 10:				
				distanciaEstatica 				= 400;
				velocidadTerrenoEstatica 		= (float)(0);
				frecuenciaMinimaOponenteEstatica= (float)400.0;
				frecuenciaMaximaOponenteEstatica= (float)450.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)2.0;
				probabilidadTripleEstatica 		= (float)0;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 400;
				distaciaGenerarPoderes 			= 500;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.0;
				probabilidadParachoques 		= (float)0.0;
				probabilidadReparacion			= (float)0.0;

				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= 5;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMasDe + " " + objetivoMinPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "objetivoMinPoderes";
				
				recompensa1						= idioma.rin +" "+ idioma.disponible;
				iconoRecompensa1				= "especial";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";

				logroMinToques 					= 14;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 14;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 6;

				caminoID						= 0;
				crearCamino(caminoID);
				break; 


			// Id 11 is the first level to take route 52. Its goal of 1500 lies within that route's
			// alternating straight and right-curve entries.
			case 11:
				distanciaEstatica 				= 1500;
				velocidadTerrenoEstatica 		= (float)12.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)20.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)8.0;
				probabilidadTripleEstatica 		= (float)4;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 62;
				distaciaGenerarPoderes 			= 48;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.5;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= 10;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMasDe + " " + objetivoMinPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "objetivoMinPoderes";
				
				recompensa1						= idioma.nitro  +" "+ idioma.disponible;
				iconoRecompensa1				= "nitro2";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 16;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 12;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 12;
				
				caminoID						= 52;
				crearCamino(caminoID);
				break; 
			// Id 12's second goal is a maximum of 2 power activations, objetivoMaxPoderes, shown
			// with activaMenosDe.
			case 12:
				distanciaEstatica 				= 1600;
				velocidadTerrenoEstatica 		= (float)12.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)20.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)4;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.5;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= 2;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMenosDe + " " + objetivoMaxPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "objetivoMaxPoderes";
				
				recompensa1						= idioma.parachoques  +" "+ idioma.disponible;
				iconoRecompensa1				= "parachoques2";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";


				logroMinToques 					= 15;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 14;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 10;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Id 13 requires at least 15 hits and runs on route 52.
			case 13:
				distanciaEstatica 				= 1800;
				velocidadTerrenoEstatica 		= (float)12.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)19.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)5;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= 15;   
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMasDe + " " + objetivoMinToques+ " " + idioma.carros;
				iconoObjetivo2					= "objetivoMinToques";
				
				recompensa1						= idioma.reparacion +" "+ idioma.disponible;
				iconoRecompensa1				= "reparacion2";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 20;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 10;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 10;
				
				caminoID						= 52;
				crearCamino(caminoID);
				break;
			// Id 14 allows at most 2 hits over 1600 at terrain speed 13.
			case 14:
				distanciaEstatica 				= 1600;
				velocidadTerrenoEstatica 		= (float)13.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)6;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.5;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;   
				objetivoMaxToques 				= 2;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMenosDe + " " + objetivoMaxToques + " " + idioma.carros;
				iconoObjetivo2					= "objetivoMaxToques";
				
				recompensa1						= idioma.pintura +" "+ idioma.disponible;
				iconoRecompensa1				= "pintura";
				recompensa2						= idioma.nivel +" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 19;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 10;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 10;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Id 15 has a goal of 1200, with single, double and triple weights all at 10. Its
			// second goal is at least 16 hits.
			case 15:
				distanciaEstatica 				= 1200;
				velocidadTerrenoEstatica 		= (float)13.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)10;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.3;
				probabilidadParachoques 		= (float)0.6;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= 16;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMasDe + " " + objetivoMinToques + " " + idioma.carros;
				iconoObjetivo2					= "objetivoMinToques";
				
				recompensa1						= idioma.rin +" "+ idioma.disponible;
				iconoRecompensa1				= "rin";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 14;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 14;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 12;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Id 16 requires capturing 12 credits on route 52. Here pairs of assignments share one
			// line, and caminoID is set at the end of the last pair.
			case 16:
				distanciaEstatica 				= 1800;
				velocidadTerrenoEstatica 		= (float)13.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)10;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = 12;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";						iconoObjetivo1					= "avanza";
				objetivo2						= idioma.capturaMasDe + " " + objetivoMinMonedas + " " + idioma.creditos;	iconoObjetivo2					= "objetivoMinMonedas";
				
				recompensa1						= idioma.pintura +" "+ idioma.disponible;									iconoRecompensa1				= "pintura";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+idioma.desbloqueado;							iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 15;																		logroMaxToques 					= 1;
				logroMinPoderes 				= 14;																		logroMaxPoderes					= 1;
				logroMinMonedas 				= 12;																		caminoID						= 52;
				
				
				// caminoID was assigned on the line above, so route 52 is built.
				crearCamino(caminoID);
				break;
			// Id 17 has power-ups spaced at 45 and a goal of 12 activations.
			case 17:
				distanciaEstatica 				= 1700;
				velocidadTerrenoEstatica 		= (float)13.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)10; 
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 45;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.5;
				probabilidadParachoques 		= (float)0.3;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= 12;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMasDe + " " + objetivoMinPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "objetivoMinPoderes";
				
				recompensa1						= idioma.rin +" "+ idioma.disponible;
				iconoRecompensa1				= "rin";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 16;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 18;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 15;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Id 18 has a goal of 2000 at terrain speed 14, with spawn frequency 15 to 22. Its
			// second goal stores a limit of 2 in objetivoMaxPoderes.
			case 18:
				distanciaEstatica 				= 2000;
				velocidadTerrenoEstatica 		= (float)14.00;
				frecuenciaMinimaOponenteEstatica= (float)15.0;
				frecuenciaMaximaOponenteEstatica= (float)22.0;
				probabilidadSimpleEstatica 		= (float)10;   
				probabolidadDobleEstatica 		= (float)12.0;
				probabilidadTripleEstatica 		= (float)8;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;   
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= 2;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				// The number printed here is objetivoMaxPoderes, which is 2.
				objetivo2						= idioma.chocaMenosDe + " " + objetivoMaxPoderes+ " " + idioma.carros;
				iconoObjetivo2					= "objetivoMaxPoderes";
				
				recompensa1						= idioma.nitro  +" "+ idioma.disponible;
				iconoRecompensa1				= "nitro3";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 20;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 14;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 15;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Id 19 has a goal of 3400 at terrain speed 16 and requires 30 hits. Like id 9,
			// recompensa1 names level 20 with icon especial and recompensa2 names level 21.
			case 19:
				distanciaEstatica 				= 3400;
				velocidadTerrenoEstatica 		= (float)(16.0);
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)12.0;
				probabilidadTripleEstatica 		= (float)12;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.3;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.3;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= 30;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMasDe + " " + objetivoMinToques+ " " + idioma.carros;
				iconoObjetivo2					= "objetivoMinToques";
				
				recompensa1						= idioma.nivel+" "+(nivelId+1)+" "+idioma.desbloqueado;									iconoRecompensa1				= "especial";
				recompensa2						= idioma.nivel+" "+(nivelId+2)+" "+ idioma.desbloqueado;								iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 24;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 24;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 25;
				

				caminoID						= 52;
				crearCamino(caminoID);
				break;
			// For id 20, both the goal distance and the reward amount come from trasporte, so
			// trasporte.distanciaTransporte and trasporte.pagoTeorico must be set before
			// crearNivel(20). Opponent speed is 5 to 7, and hits are limited to 2.
			case 20:
				// Read once here. Later changes to trasporte.distanciaTransporte do not affect
				// this level until crearNivel runs again.
				distanciaEstatica 				= trasporte.distanciaTransporte;
				velocidadTerrenoEstatica 		= (float)11.0;
				frecuenciaMinimaOponenteEstatica= (float)10.0;
				frecuenciaMaximaOponenteEstatica= (float)25.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)12;
				velocidadMinimaOponeneteEstatica= (float)5.0;
				velocidadMaximaOponeneteEstatica= (float)7.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 80;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.5;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= 2;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;

				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";		iconoObjetivo1					= "avanza";
				// Uses a fixed localized phrase, so no goal number appears in this text.
				objetivo2						= idioma.entrega_mercancia_sin_dano ;						iconoObjetivo2					= "desafio";
				
				recompensa1						= idioma.creditos+" "+trasporte.pagoTeorico+" 100%";		iconoRecompensa1				= "desafio";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 9;														logroMaxToques 					= 1;
				logroMinPoderes 				= 14;														logroMaxPoderes					= 1;
				logroMinMonedas 				= 6;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Ids 21 to 29 repeat ids 11 to 19 value for value. Only the texts built from nivelId
			// differ: for example, id 21's recompensa2 names level 22, where id 11's names level
			// 12.
			case 21:
				distanciaEstatica 				= 1500;
				velocidadTerrenoEstatica 		= (float)12.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)20.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)8.0;
				probabilidadTripleEstatica 		= (float)4;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 62;
				distaciaGenerarPoderes 			= 48;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.5;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= 10;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMasDe + " " + objetivoMinPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "objetivoMinPoderes";
				
				recompensa1						= idioma.nitro  +" "+ idioma.disponible;
				iconoRecompensa1				= "nitro2";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 16;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 12;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 12;
				
				caminoID						= 52;
				crearCamino(caminoID);
				break;
			// Same settings as id 12: a maximum of 2 activations on route 0.
			case 22:
				distanciaEstatica 				= 1600;
				velocidadTerrenoEstatica 		= (float)12.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)20.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)4;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.5;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= 2;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMenosDe + " " + objetivoMaxPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "objetivoMaxPoderes";
				
				recompensa1						= idioma.parachoques  +" "+ idioma.disponible;
				iconoRecompensa1				= "parachoques2";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";


				logroMinToques 					= 15;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 14;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 10;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Same settings as id 13: at least 15 hits on route 52.
			case 23:
				distanciaEstatica 				= 1800;
				velocidadTerrenoEstatica 		= (float)12.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)19.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)5;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos		= 60;
				distaciaGenerarPoderes			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= 15;   
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				// Unlike the other cases, this line drops the + "" suffix. The text comes out the
				// same, because string + int already converts the number.
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica;				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMasDe + " " + objetivoMinToques+ " " + idioma.carros; 		iconoObjetivo2					= "objetivoMinToques";
				
				recompensa1						= idioma.reparacion +" "+ idioma.disponible;				iconoRecompensa1				= "reparacion2";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;	iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 20;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 10;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 10;
				
				caminoID						= 52;
				crearCamino(caminoID);
				break;
			// Same settings as id 14: at most 2 hits over 1600.
			case 24:
				distanciaEstatica 				= 1600;
				velocidadTerrenoEstatica 		= (float)13.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)6;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.5;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;   
				objetivoMaxToques 				= 2;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMenosDe + " " + objetivoMaxToques + " " + idioma.carros;
				iconoObjetivo2					= "objetivoMaxToques";
				
				recompensa1						= idioma.pintura +" "+ idioma.disponible;
				iconoRecompensa1				= "pintura";
				recompensa2						= idioma.nivel +" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 19;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 10;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 10;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Same settings as id 15: at least 16 hits over 1200.
			case 25:
				distanciaEstatica 				= 1200;
				velocidadTerrenoEstatica 		= (float)13.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)10;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.3;
				probabilidadParachoques 		= (float)0.6;
				probabilidadReparacion			= (float)0.1;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= 16;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMasDe + " " + objetivoMinToques + " " + idioma.carros;
				iconoObjetivo2					= "objetivoMinToques";
				
				recompensa1						= idioma.rin +" "+ idioma.disponible;
				iconoRecompensa1				= "rin";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 14;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 14;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 12;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Same settings as id 16: 12 credits on route 52.
			case 26:
				distanciaEstatica 				= 1800;
				velocidadTerrenoEstatica 		= (float)13.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)10;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = 12;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";						iconoObjetivo1					= "avanza";
				objetivo2						= idioma.capturaMasDe + " " + objetivoMinMonedas + " " + idioma.creditos;	iconoObjetivo2					= "objetivoMinMonedas";
				
				recompensa1						= idioma.pintura +" "+ idioma.disponible;									iconoRecompensa1				= "pintura";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+idioma.desbloqueado;							iconoRecompensa2				= "desafio";				
				logroMinToques 					= 15;																		logroMaxToques 					= 1;
				logroMinPoderes 				= 14;																		logroMaxPoderes					= 1;
				logroMinMonedas 				= 12;																		caminoID						= 52;
				

				// crearCamino and break share one line, and caminoID was set two lines up.
				crearCamino(caminoID);				break;
			// Same settings as id 17: 12 activations with power-ups every 45.
			case 27:				
				distanciaEstatica 				= 1700;
				velocidadTerrenoEstatica 		= (float)13.00;
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)10.0;
				probabilidadTripleEstatica 		= (float)10; 
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 45;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.5;
				probabilidadParachoques 		= (float)0.3;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= 12;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.activaMasDe + " " + objetivoMinPoderes + " " + idioma.habilidades;
				iconoObjetivo2					= "objetivoMinPoderes";
				
				recompensa1						= idioma.rin +" "+ idioma.disponible;
				iconoRecompensa1				= "rin";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 16;
				logroMaxToques 					= 1;
				logroMinPoderes 				= 18;
				logroMaxPoderes					= 1;
				logroMinMonedas 				= 15;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Same settings as id 18, including the limit of 2 held in objetivoMaxPoderes.
			case 28:
				distanciaEstatica 				= 2000;
				velocidadTerrenoEstatica 		= (float)14.00;
				frecuenciaMinimaOponenteEstatica= (float)15.0;
				frecuenciaMaximaOponenteEstatica= (float)22.0;
				probabilidadSimpleEstatica 		= (float)10;   
				probabolidadDobleEstatica 		= (float)12.0;
				probabilidadTripleEstatica 		= (float)8;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.4;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.2;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= -1;   
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= 2;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";					iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMenosDe + " " + objetivoMaxPoderes+ " " + idioma.carros;	iconoObjetivo2					= "objetivoMaxPoderes";
				
				recompensa1						= idioma.nitro  +" "+ idioma.disponible;								iconoRecompensa1				= "nitro3";
				recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;				iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 20;																	logroMaxToques 					= 1;
				logroMinPoderes 				= 14;																	logroMaxPoderes					= 1;
				logroMinMonedas 				= 15;
				
				caminoID						= 0;
				crearCamino(caminoID);
				break;
			// Same settings as id 19: a goal of 3400 at terrain speed 16, at least 30 hits, and
			// rewards naming levels 30 and 31.
			case 29:
				distanciaEstatica 				= 3400;
				velocidadTerrenoEstatica 		= (float)(16.0);
				frecuenciaMinimaOponenteEstatica= (float)16.0;
				frecuenciaMaximaOponenteEstatica= (float)18.0;
				probabilidadSimpleEstatica 		= (float)10;
				probabolidadDobleEstatica 		= (float)12.0;
				probabilidadTripleEstatica 		= (float)12;
				velocidadMinimaOponeneteEstatica= (float)4.0;
				velocidadMaximaOponeneteEstatica= (float)6.0;
				
				distanciaGenerarCreditos 		= 60;
				distaciaGenerarPoderes 			= 70;

				probabilidadCredito				= 1;
				probabilidadNitro				= (float)0.3;
				probabilidadParachoques 		= (float)0.4;
				probabilidadReparacion			= (float)0.3;
				
				contraVia 						= false;
				numeroDeCarriles 				= "4";
				
				objetivoMinToques 				= 30;
				objetivoMaxToques 				= -1;
				objetivoMinPoderes 				= -1;
				objetivoMaxPoderes				= -1;
				objetivoMinMonedas              = -1;
				
				objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";
				iconoObjetivo1					= "avanza";
				objetivo2						= idioma.chocaMasDe + " " + objetivoMinToques+ " " + idioma.carros;
				iconoObjetivo2					= "objetivoMinToques";
				
				recompensa1						= idioma.nivel+" "+(nivelId+1)+" "+idioma.desbloqueado;		iconoRecompensa1				= "especial";
				recompensa2						= idioma.nivel+" "+(nivelId+2)+" "+ idioma.desbloqueado;	iconoRecompensa2				= "desafio";
				
				logroMinToques 					= 24;														logroMaxToques 					= 1;
				logroMinPoderes 				= 24;														logroMaxPoderes					= 1;
				logroMinMonedas 				= 25;
				

				caminoID						= 52;
				crearCamino(caminoID);
				break;
		// Id 30 also takes its distance from trasporte. It differs from id 20 in several ways:
		// terrain speed 10, spawn frequency 8 to 20, all power-up probabilities 0, a hit limit of
		// 10 shown with idioma.desafio, and a reward text without the "100%" suffix.
		case 30:
			distanciaEstatica 				= trasporte.distanciaTransporte;
			velocidadTerrenoEstatica 		= (float)10;
			frecuenciaMinimaOponenteEstatica= (float)8.0;
			frecuenciaMaximaOponenteEstatica= (float)20.0;
			probabilidadSimpleEstatica 		= (float)10;
			probabolidadDobleEstatica 		= (float)10.0;
			probabilidadTripleEstatica 		= (float)12;
			velocidadMinimaOponeneteEstatica= (float)5.0;
			velocidadMaximaOponeneteEstatica= (float)7.0;
			
			distanciaGenerarCreditos 		= 60;
			distaciaGenerarPoderes 			= 80;

			probabilidadCredito				= 1;
			probabilidadNitro				= (float)0.0;
			probabilidadParachoques 		= (float)0.0;
			probabilidadReparacion			= (float)0.0;
			
			contraVia 						= false;
			numeroDeCarriles 				= "4";
			
			objetivoMinToques 				= -1;
			objetivoMaxToques 				= 10;
			objetivoMinPoderes 				= -1;
			objetivoMaxPoderes				= -1;
			objetivoMinMonedas              = -1;
			
			objetivo1						= idioma.avanzaMasDe + " " + distanciaEstatica + "";		iconoObjetivo1					= "avanza";
			// Builds idioma.desafio, a space, the limit 10 and idioma.toques.
			objetivo2						= idioma.desafio+" "+ objetivoMaxToques+ " " + idioma.toques ;																								iconoObjetivo2					= "desafio";
			
			recompensa1						= idioma.creditos+" "+trasporte.pagoTeorico ;				iconoRecompensa1				= "objetivoMinMonedas";
			recompensa2						= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;				iconoRecompensa2				= "desafio";
			
			logroMinToques 					= 9;														logroMaxToques 					= 1;
			logroMinPoderes 				= 14;														logroMaxPoderes					= 1;
			logroMinMonedas 				= 6;
			
			caminoID						= 0;
			crearCamino(caminoID);
			break;
		// Ids 81 to 84 share every numeric setting and differ only in the scene name written to
		// variablesGolbales.nivelActual and in the route: 50, 51, 52 and 53. They set no texts,
		// power-up or credit settings, contraVia or lane count.
		case 81: //Escena Autopista	
			variablesGolbales.nivelActual = "autopista";

			// Starts at 1 only until the first Update replaces it with recorrido + 1.
			distanciaEstatica 				= 1;
			velocidadTerrenoEstatica 		= (float)10.0;
			// This 25 is the first value Update's guard compares with 10, so the spawn frequency
			// ramp always starts from 25 and 30.
			frecuenciaMinimaOponenteEstatica= (float)25.0;
			frecuenciaMaximaOponenteEstatica= (float)30.0;
			probabilidadSimpleEstatica 		= (float)10;
			probabolidadDobleEstatica 		= (float)0.0;
			probabilidadTripleEstatica 		= (float)0;
			velocidadMinimaOponeneteEstatica= (float)4.0;
			velocidadMaximaOponeneteEstatica= (float)6.0;		

			objetivoMinToques 				= -1;
			objetivoMaxToques 				= -1;
			objetivoMinPoderes 				= -1;
			objetivoMaxPoderes				= -1;
			objetivoMinMonedas              = 10;
			
			// Thresholds that differ from every level from 0 to 30: a maximum of 0 hits and a
			// maximum power value of -1.
			logroMinToques 					= 3;
			logroMaxToques 					= 0;
			logroMinPoderes 				= 1;
			logroMaxPoderes					= -1;
			logroMinMonedas 				= 12;
			
			caminoID						= 50;
			crearCamino(caminoID);
			break;
		// Same settings as id 81, with route 51, which alternates straight and rain entries.
		case 82: //Escena Campo
			variablesGolbales.nivelActual = "rural";

			distanciaEstatica 				= 1;
			velocidadTerrenoEstatica 		= (float)10.0;
			frecuenciaMinimaOponenteEstatica= (float)25.0;
			frecuenciaMaximaOponenteEstatica= (float)30.0;
			probabilidadSimpleEstatica 		= (float)10;
			probabolidadDobleEstatica 		= (float)0.0;
			probabilidadTripleEstatica 		= (float)0;
			velocidadMinimaOponeneteEstatica= (float)4.0;
			velocidadMaximaOponeneteEstatica= (float)6.0;		
			
			objetivoMinToques 				= -1;
			objetivoMaxToques 				= -1;
			objetivoMinPoderes 				= -1;
			objetivoMaxPoderes				= -1;
			objetivoMinMonedas              = 10;
			
			logroMinToques 					= 3;
			logroMaxToques 					= 0;
			logroMinPoderes 				= 1;
			logroMaxPoderes					= -1;
			logroMinMonedas 				= 12;
			

			caminoID						= 51;
			crearCamino(caminoID);

			break;
		// Same settings as id 81, with route 52.
		case 83:
			variablesGolbales.nivelActual = "ciudad";

			distanciaEstatica 				= 1;
			velocidadTerrenoEstatica 		= (float)10.0;
			frecuenciaMinimaOponenteEstatica= (float)25.0;
			frecuenciaMaximaOponenteEstatica= (float)30.0;
			probabilidadSimpleEstatica 		= (float)10;
			probabolidadDobleEstatica 		= (float)0.0;
			probabilidadTripleEstatica 		= (float)0;
			velocidadMinimaOponeneteEstatica= (float)4.0;
			velocidadMaximaOponeneteEstatica= (float)6.0;		
			
			objetivoMinToques 				= -1;
			objetivoMaxToques 				= -1;
			objetivoMinPoderes 				= -1;
			objetivoMaxPoderes				= -1;
			objetivoMinMonedas              = 10;
			
			logroMinToques 					= 3;
			logroMaxToques 					= 0;
			logroMinPoderes 				= 1;
			logroMaxPoderes					= -1;
			logroMinMonedas 				= 12;
			

			caminoID						= 52;
			crearCamino(caminoID);
			break;
		// Same settings as id 81, with route 53.
		case 84:
			variablesGolbales.nivelActual = "montana";

			distanciaEstatica 				= 1;
			velocidadTerrenoEstatica 		= (float)10.0;
			frecuenciaMinimaOponenteEstatica= (float)25.0;
			frecuenciaMaximaOponenteEstatica= (float)30.0;
			probabilidadSimpleEstatica 		= (float)10;
			probabolidadDobleEstatica 		= (float)0.0;
			probabilidadTripleEstatica 		= (float)0;
			velocidadMinimaOponeneteEstatica= (float)4.0;
			velocidadMaximaOponeneteEstatica= (float)6.0;		
			
			objetivoMinToques 				= -1;
			objetivoMaxToques 				= -1;
			objetivoMinPoderes 				= -1;
			objetivoMaxPoderes				= -1;
			objetivoMinMonedas              = 10;
			
			logroMinToques 					= 3;
			logroMaxToques 					= 0;
			logroMinPoderes 				= 1;
			logroMaxPoderes					= -1;
			logroMinMonedas 				= 12;
			

			caminoID						= 53;
			crearCamino(caminoID);
			break;
		}
	}

	public static void recompensaNivel(int nivelId){
		
		switch (nivelId) {
		case 1:
			break;
		}
		
	}


}
