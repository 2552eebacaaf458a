// Las ordenes escritas del arranque; imprimen el cambio de escena y lo que cada orden cambio.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Consola
{
	// Devuelve false cuando hay que salir
	public static bool Ejecutar(string linea)
	{
		// Splits into at most two pieces, the command word and everything after it, so "clic Boton
		// 2.5" gives p[0] "clic" and resto "Boton 2.5"; a blank or all-space line gives no pieces
		// and is ignored without ending the loop.
		string[] p = linea.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		if (p.Length == 0) return true;
		string resto = p.Length > 1 ? p[1].Trim() : "";
		// The load count and the state lines are both captured before the command so they can be
		// compared with the values after it.
		int cargadas = Motor.EscenasCargadas;
		List<string> antes = Estado();
		switch (p[0])
		{
			case "cuadros":
				int n;
				// A non-numeric count prints the usage line and returns before any frame runs or
				// anything is compared.
				if (!int.TryParse(resto, out n)) { Console.WriteLine("uso: cuadros N"); return true; }
				Cuadros(n);
				break;
			case "tecla":
			case "soltar":
				KeyCode k;
				// Key names match KeyCode case-insensitively, so "space" finds Space; one frame
				// then runs so that scripts reading input see the press or release.
				if (!Enum.TryParse(resto, true, out k)) { Console.WriteLine("tecla desconocida: " + resto); return true; }
				if (p[0] == "tecla") Motor.Presionar(k); else Motor.Soltar(k);
				Cuadros(1);
				break;
			case "clic":
				// The optional second word is parsed with the invariant culture, so "0.5" always
				// uses a dot; when it is absent, 0 is passed.
				string[] c = resto.Split(' ');
				GameObject g = Buscar(c[0]);
				// Buscar has already printed why; returning true keeps the console running.
				if (g == null) return true;
				Motor.Clic(g, c.Length > 1 ? float.Parse(c[1], CultureInfo.InvariantCulture) : 0);
				Cuadros(1);
				break;
			case "boton":
				Motor.PulsarBoton(resto);
				Cuadros(1);
				break;
			case "llamar":
				// The frame runs only after a method was actually invoked; Llamar prints its own
				// message on failure.
				if (!Llamar(resto)) return true;
				Cuadros(1);
				break;
			case "ver":
				Ver();
				// Ver prints the whole state itself, so it returns here and skips the comparison
				// below.
				return true;
			case "escena":
				// A successful load runs no frame here; the block below runs two frames once it
				// sees the changed count.
				if (!Motor.CargarEscena(resto)) return true;
				break;
			case "salir":
				// This is the only command that returns false, which ends the read loop in
				// Programa.
				return false;
			default:
				Console.WriteLine("orden desconocida: " + p[0]);
				return true;
		}
		// The count is checked after every command, not only after escena, because any command may
		// change it.
		if (Motor.EscenasCargadas != cargadas)
		{
			// la escena nueva corre sus dos primeros cuadros (lo que crea al empezar tambien empieza) y se muestra entera
			Console.WriteLine("== escena: " + Application.loadedLevelName);
			Cuadros(2);
			// With antes empty, every line of the new scene counts as new and is printed.
			antes = new List<string>();
		}
		List<string> despues = Estado();
		// Except is a set difference: unchanged lines are dropped, repeated lines print once, and
		// a line that disappears prints nothing.
		foreach (string l in despues.Except(antes)) Console.WriteLine("  " + l);
		// When the engine reports it has finished, this returns false just as salir does.
		return !Motor.Terminado;
	}

	public static void Cuadros(int n)
	{
		// The loop stops early if the engine finishes, so "cuadros 100" can run fewer than 100
		// frames.
		for (int i = 0; i < n && !Motor.Terminado; i++) Motor.Cuadro();
	}

	static GameObject Buscar(string nombre)
	{
		// The name must match exactly; if several objects share it, only the first in
		// Motor.Objetos order is reachable.
		GameObject g = Motor.Objetos.FirstOrDefault(o => o.name == nombre);
		if (g == null) Console.WriteLine("no hay objeto " + nombre + " (ver lista los objetos)");
		return g;
	}

	// Como el OnClick de un boton de la interfaz: un metodo publico con un valor o ninguno
	static bool Llamar(string resto)
	{
		// The limit of three keeps any spaces in the value: "llamar Garaje metodo a b" gives the
		// value "a b".
		string[] p = resto.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		// At least an object and a method are needed; with one word, false is returned without a
		// message.
		GameObject g = p.Length > 1 ? Buscar(p[0]) : null;
		if (g == null) return false;
		foreach (MonoBehaviour mb in g.GetComponents<MonoBehaviour>())
		{
			// The parameter count must be one when a value was given and zero otherwise; among
			// same-named matches, the first one reflection returns is used.
			MethodInfo m = mb.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
				.FirstOrDefault(x => x.Name == p[1] && x.GetParameters().Length == (p.Length > 2 ? 1 : 0));
			if (m == null) continue;
			object[] args = new object[0];
			if (p.Length > 2)
			{
				Type t = m.GetParameters()[0].ParameterType;
				// A parameter of Component type is filled by finding the named object and taking
				// its component of that type, which is null if either is missing; any other type
				// is converted from the text by Motor.Convertir.
				args = new[] { typeof(Component).IsAssignableFrom(t) ? Buscar(p[2])?.GetComponent(t) : Motor.Convertir(p[2], t) };
			}
			m.Invoke(mb, args);
			return true;
		}
		Console.WriteLine(p[0] + " no tiene el metodo " + p[1]);
		return false;
	}

	// Textos de la escena y datos del jugador, una linea cada uno
	static List<string> Estado()
	{
		// Each entry becomes one printed line, and Ejecutar compares these exact strings, so any
		// change in format changes what counts as new.
		List<string> e = new List<string>();
		if (PerfilJugador.MiCarro != null)
			e.Add("Creditos: " + PerfilJugador.credito + "  Nivel: " + PerfilJugador.nivelPerfil + "  Carro: " + PerfilJugador.modeloCarro);
		foreach (GameObject g in Motor.Objetos)
		{
			Text t = g.GetComponent<Text>();
			// Newlines in UI text are replaced with spaces so each entry stays on one line.
			if (t != null && !string.IsNullOrEmpty(t.text)) e.Add(g.name + ": " + t.text.Replace("\n", " "));
			TextMesh tm = g.GetComponent<TextMesh>();
			if (tm != null && !string.IsNullOrEmpty(tm.text)) e.Add(g.name + ": " + tm.text);
		}
		if (Motor.EtiquetasGUI.Count > 0) e.Add("GUI: " + string.Join(" ", Motor.EtiquetasGUI));
		// A panel is listed only when alpha is above zero and it both blocks raycasts and is
		// interactable.
		Lista(e, "Paneles", Motor.Objetos.Where(g => g.GetComponent<CanvasGroup>() is CanvasGroup c && c.alpha > 0 && c.blocksRaycasts && c.interactable));
		Lista(e, "Efectos", Motor.Objetos.Where(g => g.GetComponent<ParticleSystem>() is ParticleSystem ps && ps.isPlaying));
		// A visible lock is reported under its parent's name, which is the button, or under its
		// own name when it has no parent.
		Lista(e, "Candados", Motor.Objetos.Where(g => Visible<candado>(g) || Visible<candadoCarro>(g)).Select(g => g.transform.parent == null ? g : g.transform.parent.gameObject));
		Lista(e, "Marcas", Motor.Objetos.Where(g => Visible<equipado>(g)).Select(g => g.transform.parent.gameObject));
		foreach (carro c in Motor.Objetos.Select(g => g.GetComponent<carro>()).Where(c => c != null))
		{
			// One line per car: body material and colour, the first descendant whose name starts
			// with "Rin", the bumper and its material, and the number of cargo boxes whose
			// renderer is enabled.
			Material m = c.GetComponentInChildren<ColorCarroseriaFijo>().renderer.material;
			GameObject rin = c.GetComponentsInChildren<Transform>().Select(t => t.gameObject).FirstOrDefault(g => g.name.StartsWith("Rin"));
			materialPArachoquesFijo defensa = c.GetComponentInChildren<materialPArachoquesFijo>();
			int cajas = c.GetComponentsInChildren<cargaVisible>().Count(v => v.GetComponent<MeshRenderer>().enabled);
			e.Add(c.name + ": " + m.name + " " + m.GetColor("_Color") + (rin != null ? ", " + rin.name : "")
				+ (defensa != null ? ", " + defensa.name + " de " + defensa.renderer.material?.name : "") + (cajas > 0 ? ", " + cajas + " cajas de carga" : "")
				+ (c.oponentePiques ? " (oponente)" : ""));
		}
		// The player's car is the first carro not flagged as a drag-race opponent.
		carro jugador = Motor.Objetos.Select(g => g.GetComponent<carro>()).FirstOrDefault(c => c != null && !c.oponentePiques);
		// The road line is added only in scenes that have a traffic spawner.
		if (jugador != null && Motor.Objetos.Any(g => g.GetComponent<generarEnemigos>() != null)) e.Add(Camino(jugador.transform.position.x));
		return e;
	}

	// El carril mas cercano a una z
	public static int Carril(float z) => Enumerable.Range(0, 4).OrderBy(i => Math.Abs(variablesGolbales.carril[i] - z)).First();

	// Lo que se ve del camino: el carril del jugador y, en cada carril, el carro o premio mas cercano adelante
	static string Camino(float x)
	{
		// Only traffic cars and pickups strictly ahead of the player's x are considered.
		List<GameObject> adelante = Motor.Objetos.Where(g => (g.GetComponent<carroTrafico>() != null || g.GetComponent<capturable>() != null) && g.transform.position.x > x).ToList();
		string[] carriles = new string[4];
		for (int c = 0; c < 4; c++)
		{
			// The nearest object in each lane is the one with the smallest x; the distance is
			// truncated, so 37.9 ahead prints "37m".
			GameObject g = adelante.Where(o => Carril(o.transform.position.z) == c).OrderBy(o => o.transform.position.x).FirstOrDefault();
			carriles[c] = c + ": " + (g == null ? "-" : g.name + " " + (int)(g.transform.position.x - x) + "m");
		}
		// The player's lane comes from carro.miCarril, not from Carril.
		return "Carril: " + carro.miCarril + "  Adelante: " + string.Join(" | ", carriles);
	}

	/// <summary>
	/// A component only counts as shown when the object's Image has alpha above zero.
	/// </summary>
	static bool Visible<T>(GameObject g) where T : Component => g.GetComponent<T>() != null && g.GetComponent<Image>().color.a > 0;

	static void Lista(List<string> e, string titulo, IEnumerable<GameObject> objetos)
	{
		string nombres = string.Join(", ", objetos.Select(g => g.name).Distinct());
		// An empty list adds no line, so its heading simply stops appearing.
		if (nombres != "") e.Add(titulo + ": " + nombres);
	}

	/// <summary>
	/// Unity callbacks are left out of the methods that Ver offers for llamar.
	/// </summary>
	static readonly string[] mensajes = { "Awake", "Start", "Update", "OnGUI", "OnMouseDown", "OnMouseUp" };

	static void Ver()
	{
		Console.WriteLine("Escena: " + Application.loadedLevelName);
		foreach (string l in Estado()) Console.WriteLine("  " + l);
		// Objects count as clickable when any script declares an OnMouseDown, public or not.
		List<string> clic = Motor.Objetos.Where(g => g.GetComponents<MonoBehaviour>().Any(mb => mb.GetType().GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null)).Select(g => g.name).ToList();
		Console.WriteLine("  clic: " + string.Join(", ", clic));
		// Grouping by script type puts every object that shares a script on one line.
		foreach (var grupo in Motor.Objetos.SelectMany(g => g.GetComponents<MonoBehaviour>().Select(mb => (g, mb))).GroupBy(x => x.mb.GetType()))
		{
			// DeclaredOnly keeps the script's own methods, and IsSpecialName drops property
			// accessors.
			string[] metodos = grupo.Key.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
				.Where(m => !m.IsSpecialName && !mensajes.Contains(m.Name)).Select(m => m.Name).Distinct().ToArray();
			if (metodos.Length == 0) continue;
			Console.WriteLine("  llamar " + string.Join(", ", grupo.Select(x => x.g.name).Distinct()) + ": " + string.Join(" ", metodos));
		}
	}

}
