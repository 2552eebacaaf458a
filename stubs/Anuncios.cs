// Sustituto de Unity Ads (UnityEngine.Advertisements): no es el servicio real; siempre listo, cuenta los anuncios mostrados.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static int mostrados { get; private set; }
		/// <summary>
		/// Unity Ads returns true only once an ad has loaded; here always.
		/// </summary>
		public static bool isReady() => true;
		public static void Show() { mostrados++; Console.WriteLine("Anuncio mostrado (" + mostrados + ")"); }
	}
}
