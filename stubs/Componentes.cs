// Sustituto de Unity (UnityEngine: fisica, render, particulas, animador, camara, texto 3D). No es el motor real.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum ForceMode { Force, Impulse }

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	// Caja del tamano que pone la escena, centrada en el objeto
	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
	}

	public class Rigidbody : Component
	{
		public float mass = 1;
		public float drag;
		public Vector3 velocity;

		public void AddForce(Vector3 force, ForceMode mode)
		{
			// Velocity changes at once here, unlike Unity, which collects added forces and applies
			// them at its next physics step.
			velocity = velocity + (mode == ForceMode.Impulse ? force / mass : force / mass * Time.deltaTime);
		}

		public void AddForce(float x, float y, float z, ForceMode mode) { AddForce(new Vector3(x, y, z), mode); }
	}

	public class Texture : Object
	{
		public Texture(string nombre) { name = nombre; }
	}

	public class Sprite : Object
	{
		public Sprite(string nombre) { name = nombre; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colores = new Dictionary<string, Color>();
		readonly Dictionary<int, Texture> texturas = new Dictionary<int, Texture>();

		public Material(string nombre) { name = nombre; }

		public Material(Material otro)
		{
			name = otro.name;
			colores = new Dictionary<string, Color>(otro.colores);
			texturas = new Dictionary<int, Texture>(otro.texturas);
		}

		public void SetColor(string propiedad, Color c) { colores[propiedad] = c; }
		public Color GetColor(string propiedad) { Color c; return colores.TryGetValue(propiedad, out c) ? c : Color.white; }
		public void SetTexture(int propiedad, Texture t) { texturas[propiedad] = t; }
		public Texture GetTexture(int propiedad) { Texture t; return texturas.TryGetValue(propiedad, out t) ? t : null; }
	}

	public class Renderer : Component
	{
		Material[] propios = new Material[0];
		public bool enabled = true;

		public Material[] materials { get { return (Material[])propios.Clone(); } set { propios = (Material[])value.Clone(); } }

		public Material material
		{
			// Returns the assigned Material object itself, unlike Unity, whose material getter
			// gives this renderer its own instance of a shared material. Here a change reaches
			// every renderer that was given the same object.
			get { return propios.Length > 0 ? propios[0] : null; }
			set { if (propios.Length == 0) propios = new Material[1]; propios[0] = value; }
		}

		// Cada copia tiene sus propias instancias de material, como en Unity
		internal override void AlClonar() { propios = propios.Select(m => m == null ? null : new Material(m)).ToArray(); }
	}

	public class MeshRenderer : Renderer { }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		/// <summary>
		/// Play and Stop only set isPlaying and emit nothing, unlike Unity, where by default both
		/// also act on child particle systems.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	// Controlador de estados que da la escena: transiciones por parametros bool
	public class RuntimeAnimatorController : Object
	{
		internal readonly string estadoInicial;
		internal readonly List<(string desde, string hacia, string parametro, bool valor)> transiciones = new List<(string, string, string, bool)>();

		public RuntimeAnimatorController(string estadoInicial) { this.estadoInicial = estadoInicial; }

		public void AgregarTransicion(string desde, string hacia, string parametro, bool valor)
		{
			transiciones.Add((desde, hacia, parametro, valor));
		}
	}

	public struct AnimatorStateInfo
	{
		internal string estado;
		public bool IsName(string name) => estado == name;
	}

	public class Animator : Behaviour
	{
		Dictionary<string, bool> parametros = new Dictionary<string, bool>();
		RuntimeAnimatorController controlador;
		string estado;

		public RuntimeAnimatorController runtimeAnimatorController
		{
			get { return controlador; }
			set { controlador = value; estado = value.estadoInicial; }
		}

		public void SetBool(string name, bool value) { parametros[name] = value; }
		public bool GetBool(string name) { bool v; return parametros.TryGetValue(name, out v) && v; }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { estado = estado };

		// Una transicion por cuadro, despues de los Update
		internal void Avanzar()
		{
			if (controlador == null) return;
			foreach (var t in controlador.transiciones)
			{
				if (t.desde == estado && GetBool(t.parametro) == t.valor) { estado = t.hacia; return; }
			}
		}

		internal override void AlClonar() { parametros = new Dictionary<string, bool>(parametros); }
	}

	public class CanvasGroup : Component
	{
		public float alpha = 1;
		public bool interactable = true;
		public bool blocksRaycasts = true;
	}
}
