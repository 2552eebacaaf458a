// Sustituto de Unity (UnityEngine: Object, GameObject, Component, Behaviour, MonoBehaviour). No es el motor real.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string nombre;
		internal bool destruido;

		public virtual string name { get { return nombre; } set { nombre = value; } }

		// Como en Unity: un objeto destruido se compara igual a null
		public static bool operator ==(Object a, Object b)
		{
			bool aNulo = ReferenceEquals(a, null) || a.destruido;
			bool bNulo = ReferenceEquals(b, null) || b.destruido;
			if (aNulo || bNulo) return aNulo && bNulo;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => o != null;
		/// <summary>
		/// Plain reference equality here, unlike Unity, whose Equals treats a destroyed object as
		/// equal to null, as == does in this stub.
		/// </summary>
		public override bool Equals(object o) => ReferenceEquals(this, o);
		public override int GetHashCode() => base.GetHashCode();

		public static void Destroy(Object obj) { Motor.Destruir(obj, 0); }
		public static void Destroy(Object obj, float t) { Motor.Destruir(obj, t); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be cloned here, and a component fails the cast. Unity clones a
			// component's whole GameObject and returns the matching component of the copy.
			return Motor.Clonar((GameObject)original, position, rotation);
		}

		internal Object CopiaSuperficial() => (Object)MemberwiseClone();
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> componentes = new List<Component>();
		internal readonly bool esPrefab;

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool prefab)
		{
			this.name = name;
			esPrefab = prefab;
			Adjuntar(new Transform());
			if (!prefab) Motor.Registrar(this);
		}

		public Transform transform { get; private set; }

		internal void Adjuntar(Component c)
		{
			c.gameObject = this;
			if (c is Transform t)
			{
				if (transform != null) { componentes.Remove(transform); t.Copiar(transform); }
				transform = t;
			}
			componentes.Add(c);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type tipo)
		{
			Component c = Motor.Crear(tipo);
			Adjuntar(c);
			if (!esPrefab && c is MonoBehaviour mb) Motor.Llamar(mb, "Awake");
			return c;
		}

		public T GetComponent<T>() => componentes.OfType<T>().FirstOrDefault();
		public Component GetComponent(Type type) => componentes.FirstOrDefault(type.IsInstanceOfType);
		public T[] GetComponents<T>() => componentes.OfType<T>().ToArray();

		public T GetComponentInChildren<T>() => Descendientes().SelectMany(g => g.componentes.OfType<T>()).FirstOrDefault();

		public T[] GetComponentsInChildren<T>() => Descendientes().SelectMany(g => g.componentes.OfType<T>()).ToArray();

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T c = t.gameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}

		internal IEnumerable<GameObject> Descendientes()
		{
			yield return this;
			foreach (Transform h in transform.hijos.ToList())
				foreach (GameObject g in h.gameObject.Descendientes())
					yield return g;
		}

		public void SendMessage(string methodName) { Motor.Mensaje(this, methodName, null, false); }
		public void SendMessage(string methodName, object value) { Motor.Mensaje(this, methodName, value, true); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform => gameObject.transform;

		// Atajos de Unity 4
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();
		public Camera camera => GetComponent<Camera>();
		public ParticleSystem particleSystem => GetComponent<ParticleSystem>();

		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
		public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();
		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }

		// Lo que una copia de Instantiate no debe compartir con el original
		internal virtual void AlClonar() { }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool iniciado;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header) { }
	}
}
