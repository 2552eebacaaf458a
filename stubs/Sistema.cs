// Sustituto de Unity (UnityEngine: Time, Input, KeyCode, Random, Debug, Screen, Application). No es el motor real.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		internal static int cuadros;
		// Cada cuadro dura 0.02 s, un paso fijo; time y fixedTime caen exacto en segundos y medios segundos
		public static float deltaTime => 0.02f;
		public static float fixedDeltaTime => 0.02f;
		public static float fixedTime => (float)(cuadros / 50.0);
		public static float time => fixedTime;
	}

	public enum KeyCode { A, D, E, F, H, R, S, W, LeftArrow, RightArrow, LeftShift, RightShift, KeypadEnter, Escape }

	public static class Input
	{
		internal static readonly HashSet<KeyCode> bajadas = new HashSet<KeyCode>(), subidas = new HashSet<KeyCode>();
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetKeyDown(KeyCode key) => bajadas.Contains(key);
		public static bool GetKeyUp(KeyCode key) => subidas.Contains(key);
	}

	public static class Random
	{
		static System.Random generador = new System.Random();
		static int semilla;

		public static int seed { get { return semilla; } set { semilla = value; generador = new System.Random(value); } }

		// El maximo se excluye con enteros y se incluye con flotantes, como en Unity
		public static int Range(int min, int max) => max <= min ? min : generador.Next(min, max);
		public static float Range(float min, float max) => min + (float)generador.NextDouble() * (max - min);
	}

	public static class Debug
	{
		/// <summary>
		/// Writes to the process console; Unity sends it to its own log.
		/// </summary>
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed size here; in Unity it is the current screen size in pixels.
		/// </summary>
		public static int width => 800;
		public static int height => 480;
	}

	public static class Application
	{
		internal static string pendiente;
		internal static bool salir;
		public static string loadedLevelName { get; internal set; } = "";

		// El cambio de escena ocurre al final del cuadro
		public static void LoadLevel(string name) { pendiente = name; }
		/// <summary>
		/// Only sets a flag for the host; Unity closes the player.
		/// </summary>
		public static void Quit() { salir = true; }
	}
}
