// Ayuda de las pruebas: empieza el juego como un jugador nuevo y lo maneja con las ordenes del arranque.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Partida : IDisposable
{
	public readonly StringWriter Salida = new StringWriter();
	readonly TextWriter consola = Console.Out;
	public readonly string Archivo = Path.GetTempFileName();

	public Partida()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", Archivo);
		PlayerPrefs.DeleteAll();
		UnityEngine.Random.seed = 7;
		variablesGolbales.juegoCargado = false;
		// lo que un programa nuevo tendria en cero
		variablesGolbales.modoJuego = 0;
		NavegarCarros.actual = 0;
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

	static int Carril(float z) => Enumerable.Range(0, 4).OrderBy(i => Math.Abs(variablesGolbales.carril[i] - z)).First();

	// Conduce como un jugador: busca el carril con lo que quiere y sin trafico delante, cambiando con las teclas
	public void Conducir(int cuadros, bool buscaTrafico = false, int idBuscado = 100, Func<bool> hasta = null)
	{
		for (int n = 0; n < cuadros && PerfilJugador.juegoActivo && (hasta == null || !hasta()); n += 5)
		{
			float x = Jugador.transform.position.x;
			int actual = Carril(Jugador.transform.position.z);
			int mejor = actual;
			float mejorPuntaje = float.MinValue;
			for (int c = 0; c < 4; c++)
			{
				float puntaje = -Math.Abs(c - actual);
				foreach (GameObject g in Motor.Objetos)
				{
					float dx = g.transform.position.x - x;
					if (dx < -1 || dx > 30 || Carril(g.transform.position.z) != c) continue;
					if (g.GetComponent<carroTrafico>() != null && g.transform.position.y < 1.5f) puntaje += buscaTrafico ? 50 : -100;
					if (g.GetComponent<capturable>() is capturable p) puntaje += p.id == idBuscado ? 10 : -3;
				}
				if (puntaje > mejorPuntaje) { mejorPuntaje = puntaje; mejor = c; }
			}
			if (mejor > carro.miCarril) Orden("tecla D");
			else if (mejor < carro.miCarril) Orden("tecla A");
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
