// Ayuda de las pruebas: empieza el juego como un jugador nuevo y lo maneja con las ordenes del arranque.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Game state is static, so only one Partida may live at a time; Dispose restores the console and
/// deletes the prefs file.
/// </summary>
public class Partida : IDisposable
{
	public readonly StringWriter Salida = new StringWriter();
	readonly TextWriter consola = Console.Out;
	public readonly string Archivo = Path.GetTempFileName();

	public Partida()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", Archivo);
		PlayerPrefs.DeleteAll();
		// A fixed seed, so every UnityEngine.Random draw repeats between runs.
		UnityEngine.Random.seed = 7;
		variablesGolbales.juegoCargado = false;
		// lo que un programa nuevo tendria en cero
		variablesGolbales.modoJuego = 0;
		NavegarCarros.actual = 0;
		PerfilJugador.miIdioma = 1;
		carro.velocidad = 0;
		juego.recorrido = 0;
		juego.nitro = 0;
		juego400mts.velocidadActualOponente = 0;
		Nivel.nivelID = 0;
		publicidad.contadorPartidas = 0;
		Console.SetOut(Salida);
		Escenas.Registrar();
		Orden("escena MenuPrincipal");
	}

	public void Orden(string linea) { Consola.Ejecutar(linea); }

	public void Ordenes(params string[] lineas) { foreach (string l in lineas) Orden(l); }

	public string Escena => Application.loadedLevelName;

	public GameObject Objeto(string nombre) => Motor.Objetos.FirstOrDefault(g => g.name == nombre);

	public T Script<T>(string nombre) where T : Component => Objeto(nombre).GetComponent<T>();

	public string Texto(string nombre) => Script<UnityEngine.UI.Text>(nombre).text;

	public bool Visible(string panel) => Script<CanvasGroup>(panel) is CanvasGroup c && c.alpha > 0 && c.blocksRaycasts && c.interactable;

	// Un carro comprado en el garaje: el 3 (4200) o, con siguiente, el 5 (3200)
	public void CarroComprado(string modo = "Historia", bool siguiente = false)
	{
		Ordenes("boton Play", "boton " + modo);
		if (siguiente) Orden("llamar Carro siguienteCarro");
		Ordenes("llamar Configurar jugar", "llamar Carro comprarCarro", "llamar Paneles HideMensaje");
	}

	public GameObject Jugador => Motor.Objetos.First(g => g.GetComponent<carro>() is carro c && !c.oponentePiques);

	// Conduce como un jugador: elige el carril con lo que busca y sin trafico cerca, si puede llegar a el sin chocar
	public void Conducir(int cuadros, bool buscaTrafico = false, int idBuscado = 100, Func<bool> hasta = null)
	{
		for (int n = 0; n < cuadros && PerfilJugador.juegoActivo && (hasta == null || !hasta()); n += 5)
		{
			float x = Jugador.transform.position.x;
			int actual = carro.miCarril;
			// A lane with 60 has no traffic close ahead; extra adds prize bonuses per lane.
			float[] libre = { 60, 60, 60, 60 }, extra = new float[4];
			foreach (GameObject g in Motor.Objetos)
			{
				float dx = g.transform.position.x - x;
				int c = Consola.Carril(g.transform.position.z);
				if (g.GetComponent<carroTrafico>() != null && g.transform.position.y < 1.5f && dx > -4 && dx < libre[c]) libre[c] = dx;
				// un premio entre dos carriles se toma desde cualquiera de los dos
				if (g.GetComponent<capturable>() is capturable p && dx > 0 && dx < 40)
					for (int k = 0; k < 4; k++) if (Math.Abs(variablesGolbales.carril[k] - g.transform.position.z) < 1.75f) extra[k] += p.id == idBuscado ? 10 : -3;
			}
			int mejor = actual;
			float mejorPuntaje = float.MinValue;
			for (int c = 0; c < 4; c++)
			{
				int pasos = Math.Abs(c - actual);
				// Every lane crossed needs more than 6 + 8 per lane step of room: two lanes over
				// needs more than 14 in the middle and more than 22 at the target.
				bool llega = buscaTrafico || Enumerable.Range(Math.Min(c, actual), pasos + 1).All(k => k == actual || libre[k] > 6 + 8 * Math.Abs(k - actual));
				// When hunting traffic the nearest car wins; otherwise room up to 40, plus 10 or
				// minus 3 per prize, minus 2 per lane: 40 + 10 - 4 = 46.
				float puntaje = (buscaTrafico ? -libre[c] : Math.Min(libre[c], 40)) + extra[c] - 2 * pasos;
				if (llega && puntaje > mejorPuntaje) { mejorPuntaje = puntaje; mejor = c; }
			}
			if (mejor > actual) Orden("tecla D");
			else if (mejor < actual) Orden("tecla A");
			Orden("cuadros 4");
		}
	}

	// Un nivel del desafio desde el garaje
	public void JugarNivel(int nivel)
	{
		Ordenes("llamar Configurar jugar", "llamar Seleccion setNivel " + nivel, "llamar Seleccion IniciarJuego");
	}

	public void Dispose()
	{
		Console.SetOut(consola);
		File.Delete(Archivo);
	}
}
