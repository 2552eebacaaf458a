// Sustituto del bucle del motor de Unity: ciclo de vida, mensajes, copias, fisica de disparadores y escenas.
// No es el motor real; el anfitrion (arranque) lo maneja con Cuadro, Presionar, Clic, PulsarBoton y CargarEscena.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public static class Motor
	{
		const BindingFlags Miembros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly List<GameObject> objetos = new List<GameObject>();
		static readonly List<(Object obj, float t)> porDestruir = new List<(Object, float)>();
		static readonly HashSet<(Collider, Collider)> contactos = new HashSet<(Collider, Collider)>();
		static readonly HashSet<KeyCode> presionadas = new HashSet<KeyCode>(), soltadas = new HashSet<KeyCode>();
		static IDictionary<string, Action> escenas = new Dictionary<string, Action>();

		public static List<string> EtiquetasGUI { get; private set; } = new List<string>();
		public static int EscenasCargadas { get; private set; }
		public static bool Terminado => Application.salir;
		public static IEnumerable<GameObject> Objetos => objetos.Where(g => !g.destruido);

		// Un prefab no esta en la escena: solo sirve de original para Instantiate
		public static GameObject Prefab(string nombre) => new GameObject(nombre, true);
		public static bool EsPrefab(GameObject g) => g.esPrefab;

		// Un arranque nuevo del anfitrion: sin salida pendiente
		public static void RegistrarEscenas(IDictionary<string, Action> tabla) { escenas = tabla; Application.salir = false; }

		internal static void Registrar(GameObject g) { objetos.Add(g); }

		// Crea el componente aunque su clase no tenga constructor sin parametros
		internal static Component Crear(Type tipo)
		{
			if (tipo.GetConstructor(Miembros, null, Type.EmptyTypes, null) != null)
				return (Component)Activator.CreateInstance(tipo, true);
			// A component made this way runs none of its field initializers, and only enabled is
			// set afterwards; in Unity a script's field initializers do run.
			Component c = (Component)RuntimeHelpers.GetUninitializedObject(tipo);
			if (c is Behaviour b) b.enabled = true;
			return c;
		}

		internal static object Llamar(MonoBehaviour mb, string metodo, params object[] args)
		{
			MethodInfo m = mb.GetType().GetMethod(metodo, Miembros, null, args.Select(a => a.GetType()).ToArray(), null);
			return m == null ? null : Invocar(mb, m, args);
		}

		static object Invocar(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try { return m.Invoke(mb, args); }
			catch (TargetInvocationException e)
			{
				Exception x = e.InnerException;
				Debug.LogError(x.GetType().Name + ": " + x.Message + " (" + mb.GetType().Name + "." + m.Name + ")\n" + x.StackTrace);
				return null;
			}
		}

		// SendMessage: llama al metodo en cada script del objeto; sin receptor avisa, como Unity
		internal static void Mensaje(GameObject g, string metodo, object valor, bool conValor)
		{
			bool recibido = false;
			foreach (MonoBehaviour mb in g.componentes.OfType<MonoBehaviour>().ToList())
			{
				MethodInfo m = mb.GetType().GetMethods(Miembros).FirstOrDefault(x => x.Name == metodo && x.GetParameters().Length <= 1);
				if (m == null) continue;
				recibido = true;
				ParameterInfo[] ps = m.GetParameters();
				object[] args = ps.Length == 0 ? new object[0] : new[] { conValor ? Convertir(valor, ps[0].ParameterType) : null };
				Invocar(mb, m, args);
			}
			if (!recibido) Debug.LogError("SendMessage " + metodo + " has no receiver! (" + g.name + ")");
		}

		public static object Convertir(object valor, Type tipo)
		{
			if (valor == null || tipo.IsInstanceOfType(valor)) return valor;
			return Convert.ChangeType(valor, tipo, System.Globalization.CultureInfo.InvariantCulture);
		}

		internal static void Destruir(Object obj, float t)
		{
			if (obj == null) return;
			porDestruir.Add((obj, t));
		}

		// Instantiate: copia el objeto, sus hijos y los campos de sus scripts
		internal static GameObject Clonar(GameObject original, Vector3 posicion, Quaternion rotacion)
		{
			Dictionary<Object, Object> mapa = new Dictionary<Object, Object>();
			GameObject copia = CopiarArbol(original, null, mapa);
			copia.transform.position = posicion;
			copia.transform.rotation = rotacion;
			foreach (Component c in mapa.Values.OfType<Component>())
			{
				for (Type t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(Miembros | BindingFlags.DeclaredOnly))
					{
						if (!typeof(Object).IsAssignableFrom(f.FieldType)) continue;
						object v = f.GetValue(c);
						if (v != null && mapa.TryGetValue((Object)v, out Object nuevo)) f.SetValue(c, nuevo);
					}
				}
			}
			foreach (GameObject g in copia.Descendientes().ToList())
				foreach (MonoBehaviour mb in g.componentes.OfType<MonoBehaviour>().ToList())
					Llamar(mb, "Awake");
			return copia;
		}

		static GameObject CopiarArbol(GameObject original, Transform padre, Dictionary<Object, Object> mapa)
		{
			GameObject g = new GameObject(original.name);
			mapa[original] = g;
			g.transform.localScale = original.transform.localScale;
			if (padre != null)
			{
				g.transform.parent = padre;
				g.transform.localPosition = original.transform.localPosition;
				g.transform.localRotation = original.transform.localRotation;
			}
			foreach (Component c in original.componentes)
			{
				if (c is Transform) { mapa[c] = g.transform; continue; }
				// MemberwiseClone copies every field, private and non-serialized ones included,
				// and a copied list or array stays the same object as the original's. Unity's
				// Instantiate copies only serialized fields and gives the copy its own lists and
				// arrays. Below, only direct Object fields are remapped to the copy, not Object
				// references held inside lists or arrays.
				Component nuevo = (Component)c.CopiaSuperficial();
				if (nuevo is MonoBehaviour mb) mb.iniciado = false;
				nuevo.AlClonar();
				g.Adjuntar(nuevo);
				mapa[c] = nuevo;
			}
			foreach (Transform h in original.transform.hijos)
				CopiarArbol(h.gameObject, g.transform, mapa);
			return g;
		}

		// ---- Lo que hace el anfitrion ----

		public static void Presionar(KeyCode k) { presionadas.Add(k); }
		public static void Soltar(KeyCode k) { soltadas.Add(k); }
		public static void PulsarBoton(string etiqueta) { GUILayout.pulsado = etiqueta; }

		// Clic del raton sobre un objeto: OnMouseDown, arrastre opcional (OnMouseDrag) y OnMouseUp
		public static void Clic(GameObject g, float arrastre)
		{
			Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);
			Enviar(g, "OnMouseDown");
			if (arrastre != 0)
			{
				Input.mousePosition = new Vector3(Screen.width / 2 + arrastre, Screen.height / 2, 0);
				Enviar(g, "OnMouseDrag");
			}
			Enviar(g, "OnMouseUp");
		}

		static void Enviar(GameObject g, string metodo)
		{
			foreach (MonoBehaviour mb in g.componentes.OfType<MonoBehaviour>().ToList()) Llamar(mb, metodo);
		}

		public static bool CargarEscena(string nombre)
		{
			string clave = escenas.Keys.FirstOrDefault(k => string.Equals(k, nombre, StringComparison.OrdinalIgnoreCase));
			if (clave == null)
			{
				Debug.LogError("Level '" + nombre + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				return false;
			}
			foreach (GameObject g in objetos) g.destruido = true;
			objetos.Clear();
			contactos.Clear();
			porDestruir.Clear();
			Application.loadedLevelName = clave;
			EtiquetasGUI = new List<string>();
			EscenasCargadas++;
			escenas[clave]();
			return true;
		}

		public static void Cuadro()
		{
			Time.cuadros++;
			Input.bajadas.Clear(); Input.bajadas.UnionWith(presionadas); presionadas.Clear();
			Input.subidas.Clear(); Input.subidas.UnionWith(soltadas); soltadas.Clear();

			List<MonoBehaviour> scripts = Objetos.SelectMany(g => g.componentes.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour mb in scripts)
			{
				if (mb.enabled && !mb.iniciado && !mb.gameObject.destruido) { mb.iniciado = true; Llamar(mb, "Start"); }
			}
			foreach (MonoBehaviour mb in scripts)
			{
				if (mb.enabled && mb.iniciado && !mb.gameObject.destruido) Llamar(mb, "Update");
			}
			GUILayout.dibujadas = new List<string>();
			// OnGUI runs once per frame here, unlike Unity, which calls it several times a frame:
			// once for layout and once per event such as repaint.
			foreach (MonoBehaviour mb in scripts)
			{
				if (mb.enabled && mb.iniciado && !mb.gameObject.destruido) Llamar(mb, "OnGUI");
			}
			EtiquetasGUI = GUILayout.dibujadas;
			GUILayout.pulsado = null;

			foreach (Animator a in Objetos.SelectMany(g => g.componentes.OfType<Animator>()).ToList()) a.Avanzar();
			// Physics here is one step per frame using deltaTime, with drag only: no gravity, no
			// collisions and no fixed timestep. Unity steps physics at a fixed rate before Update.
			foreach (Rigidbody r in Objetos.SelectMany(g => g.componentes.OfType<Rigidbody>()).ToList())
			{
				r.velocity = r.velocity * Math.Max(0, 1 - r.drag * Time.deltaTime);
				r.transform.position = r.transform.position + r.velocity * Time.deltaTime;
			}
			Disparadores();
			Destrucciones();

			if (Application.pendiente != null)
			{
				string nombre = Application.pendiente;
				Application.pendiente = null;
				CargarEscena(nombre);
			}
		}

		// OnTriggerEnter / OnTriggerExit cuando dos cajas empiezan o dejan de tocarse
		static void Disparadores()
		{
			List<BoxCollider> cajas = Objetos.SelectMany(g => g.componentes.OfType<BoxCollider>()).Where(c => c.enabled).ToList();
			HashSet<(Collider, Collider)> ahora = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < cajas.Count; i++)
				for (int j = i + 1; j < cajas.Count; j++)
					if ((cajas[i].isTrigger || cajas[j].isTrigger) && cajas[i].gameObject != cajas[j].gameObject && Tocan(cajas[i], cajas[j]))
						ahora.Add((cajas[i], cajas[j]));
			foreach (var par in ahora.Where(p => !contactos.Contains(p)).ToList()) Avisar(par, "OnTriggerEnter");
			foreach (var par in contactos.Where(p => !ahora.Contains(p)).ToList()) Avisar(par, "OnTriggerExit");
			contactos.Clear();
			contactos.UnionWith(ahora);
		}

		static bool Tocan(BoxCollider a, BoxCollider b)
		{
			Vector3 pa = a.transform.position, pb = b.transform.position;
			return Math.Abs(pa.x - pb.x) * 2 < a.size.x + b.size.x
				&& Math.Abs(pa.y - pb.y) * 2 < a.size.y + b.size.y
				&& Math.Abs(pa.z - pb.z) * 2 < a.size.z + b.size.z;
		}

		static void Avisar((Collider a, Collider b) par, string metodo)
		{
			if (!par.a.gameObject.destruido) foreach (MonoBehaviour mb in par.a.gameObject.componentes.OfType<MonoBehaviour>().ToList()) Llamar(mb, metodo, par.b);
			if (!par.b.gameObject.destruido) foreach (MonoBehaviour mb in par.b.gameObject.componentes.OfType<MonoBehaviour>().ToList()) Llamar(mb, metodo, par.a);
		}

		static void Destrucciones()
		{
			List<(Object obj, float t)> siguen = new List<(Object, float)>();
			foreach (var d in porDestruir)
			{
				if (d.t > Time.deltaTime / 2) { siguen.Add((d.obj, d.t - Time.deltaTime)); continue; }
				// No OnDisable or OnDestroy is called on destroyed objects or components, unlike
				// Unity, which sends OnDestroy to their scripts.
				if (d.obj is GameObject g)
				{
					if (g.transform.parent != null) g.transform.parent.hijos.Remove(g.transform);
					foreach (GameObject h in g.Descendientes()) h.destruido = true;
				}
				else if (d.obj is Component c)
				{
					c.destruido = true;
					c.gameObject.componentes.Remove(c);
				}
			}
			porDestruir.Clear();
			porDestruir.AddRange(siguen);
			objetos.RemoveAll(g => g.destruido);
		}
	}
}
