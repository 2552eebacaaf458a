// Sustituto de Unity (UnityEngine.PlayerPrefs): guarda en un archivo de texto, el de la variable PLAYERPREFS. No es el motor real.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, (char tipo, string valor)> datos;

		static string Archivo => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt";

		// Se lee al primer uso
		static Dictionary<string, (char tipo, string valor)> Datos
		{
			get
			{
				if (datos != null) return datos;
				datos = new Dictionary<string, (char, string)>();
				if (File.Exists(Archivo))
				{
					foreach (string linea in File.ReadAllLines(Archivo))
					{
						string[] p = linea.Split('\t');
						if (p.Length == 3) datos[p[0]] = (p[1][0], p[2].Replace("\\n", "\n"));
					}
				}
				return datos;
			}
		}

		static string Leer(string key, char tipo)
		{
			(char tipo, string valor) v;
			return Datos.TryGetValue(key, out v) && v.tipo == tipo ? v.valor : null;
		}

		public static void SetInt(string key, int value) { Datos[key] = ('i', value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetFloat(string key, float value) { Datos[key] = ('f', value.ToString("R", CultureInfo.InvariantCulture)); }
		public static void SetString(string key, string value) { Datos[key] = ('s', value ?? ""); }
		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int defaultValue) { string v = Leer(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
		public static float GetFloat(string key) => GetFloat(key, 0f);
		public static float GetFloat(string key, float defaultValue) { string v = Leer(key, 'f'); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
		public static string GetString(string key) => GetString(key, "");
		public static string GetString(string key, string defaultValue) => Leer(key, 's') ?? defaultValue;
		public static bool HasKey(string key) => Datos.ContainsKey(key);
		public static void DeleteAll() { Datos.Clear(); }

		/// <summary>
		/// The file is written only when Save is called, unlike Unity, which also writes
		/// PlayerPrefs when the application quits. Values that are never saved are lost here at
		/// exit.
		/// </summary>
		public static void Save()
		{
			List<string> lineas = new List<string>();
			foreach (var d in Datos) lineas.Add(d.Key + "\t" + d.Value.tipo + "\t" + d.Value.valor.Replace("\n", "\\n"));
			File.WriteAllLines(Archivo, lineas);
		}
	}
}
