using UnityEngine;

public class variablesGolbales : MonoBehaviour {

	//modo de juego: 0 juego rapido, 1 desafio, 2 arcade, 3 random
	public static int modoJuego=0;
	//"menuCarro" mientras se esta en el garaje
	public static string estado="";
	public static bool juegoCargado=false;

	//nivel actual (id y nombre de la escena)
	public static int nivelActualId;
	public static string nivelActual="";

	//garaje
	public static int costoEquipar=0;
	public static bool puedeComprar=false;
	public static int segundosDesdeLaUltimaReparacion=0;
	public static int limiteIdiomas=5;

	public static Color[] colorPintura={
		Color.red, Color.blue, Color.green, Color.yellow, Color.white,
		new Color(0,0,0), new Color(1,0.5f,0), new Color(0.5f,0,1), new Color(0,1,1), new Color(1,0,1),
		new Color(0.5f,0.5f,0.5f), new Color(0.6f,0.3f,0.1f), new Color(0,0.4f,0), new Color(0,0,0.4f), new Color(0.4f,0,0),
		new Color(1,0.8f,0.8f), new Color(0.8f,1,0.8f), new Color(0.8f,0.8f,1), new Color(1,0.85f,0.4f), new Color(0.3f,0.3f,0.3f)
	};

	//factor de velocidad de cada nitro
	public static float[] nitro={1.2f, 1.3f, 1.4f, 1.5f, 1.65f, 1.8f};
	//parte del dano de un choque que detiene cada parachoques
	public static float[] parachoque={0.3f, 0.35f, 0.4f, 0.5f, 0.6f, 0.7f, 0.75f, 0.85f, 0.85f};
	//vida que devuelve cada reparacion
	public static float[] reparacion={5, 7, 9, 11, 13, 15, 17, 19, 21, 23, 25, 27};

	//rivales de los piques, diez por dificultad
	public static string[] nombreOponentePique={
		"Tito", "Lola", "Pancho", "Rosa", "Beto", "Nina", "Chucho", "Mimi", "Kike", "Tere",
		"El Rayo", "La Flecha", "Turbo", "Centella", "Bala", "Cometa", "Huracan", "Tormenta", "Trueno", "Ciclon",
		"Rey del Asfalto", "La Leyenda", "Fantasma", "Dragon", "Titan", "Furia", "Sombra", "Halcon", "Lobo", "Jaguar"
	};

	//posicion z de los cuatro carriles y cuales estan abiertos (1)
	public static float[] carril={3f, 1f, -1f, -3f};
	public static int[] carrilDisponible={1, 1, 1, 1};

	//transporte: segundos entre ofertas y distancia base de cada carga
	public static int tiempoEntreTrasporte=300;
	public static int[] transporteDistanciaBase={60, 70, 80, 90, 100, 110};
}
