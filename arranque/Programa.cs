// El arranque: empieza en MenuPrincipal y lee una orden por linea hasta "salir" o el fin de la entrada.
using System;
using UnityEngine;

public static class Programa
{
	public static void Main()
	{
		Escenas.Registrar();
		Console.WriteLine("Ordenes: cuadros N | tecla K | soltar K | clic OBJETO [arrastre] | boton ETIQUETA | llamar OBJETO metodo [valor] | ver | escena NOMBRE | salir");
		Consola.Ejecutar("escena MenuPrincipal");
		string linea;
		while (!Motor.Terminado && (linea = Console.ReadLine()) != null)
		{
			if (!Consola.Ejecutar(linea)) break;
		}
		// Unity guarda PlayerPrefs al salir
		PlayerPrefs.Save();
	}
}
