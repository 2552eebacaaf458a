// Ayuda de las pruebas: empieza el juego como un jugador nuevo y lo maneja con las ordenes del arranque.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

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
		Console.SetOut(Salida);
		Escenas.Registrar();
		Orden("escena MenuPrincipal");
	}

	public void Orden(string linea) { Consola.Ejecutar(linea); }

	public void Ordenes(params string[] lineas) { foreach (string l in lineas) Orden(l); }

	public GameObject Objeto(string nombre) => Motor.Objetos.First(g => g.name == nombre);

	public T Script<T>(string nombre) where T : Component => Objeto(nombre).GetComponent<T>();

	public string Texto(string nombre) => Script<UnityEngine.UI.Text>(nombre).text;

	public void Dispose()
	{
		Console.SetOut(consola);
		File.Delete(Archivo);
	}
}
