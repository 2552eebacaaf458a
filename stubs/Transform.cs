// Sustituto de Unity (UnityEngine: Transform, RectTransform). No es el motor real.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		Vector3 posLocal;
		Quaternion rotLocal = Quaternion.identity;
		Transform padre;
		internal readonly List<Transform> hijos = new List<Transform>();
		public Vector3 localScale = Vector3.one;

		internal void Copiar(Transform otro)
		{
			posLocal = otro.posLocal; rotLocal = otro.rotLocal; localScale = otro.localScale; padre = otro.padre;
		}

		// Al cambiar de padre se conserva la posicion en el mundo, como en Unity
		public Transform parent
		{
			get { return padre; }
			set
			{
				Vector3 pos = position;
				Quaternion rot = rotation;
				if (padre != null) padre.hijos.Remove(this);
				padre = value;
				if (padre != null) padre.hijos.Add(this);
				position = pos;
				rotation = rot;
			}
		}

		public Vector3 localPosition { get { return posLocal; } set { posLocal = value; } }
		public Quaternion localRotation { get { return rotLocal; } set { rotLocal = value; } }

		public Vector3 position
		{
			// Parent scale is left out of world position here, unlike Unity, which applies the
			// parents' scale to the local position. Positions under a scaled parent therefore
			// differ.
			get { return padre == null ? posLocal : padre.position + padre.rotation * posLocal; }
			set { posLocal = padre == null ? value : Quaternion.Inverse(padre.rotation) * (value - padre.position); }
		}

		public Quaternion rotation
		{
			get { return padre == null ? rotLocal : padre.rotation * rotLocal; }
			set { rotLocal = padre == null ? value : Quaternion.Inverse(padre.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		public void Translate(Vector3 d) { position = position + rotation * d; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 e) { rotLocal = rotLocal * Quaternion.Euler(e); }
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
	}

	public class RectTransform : Transform
	{
		public Vector2 offsetMin, offsetMax;
	}
}
