/*
 * Enables this cargo box mesh only during a transport mission (level 20) when idCaja is below
 * trasporte.numeroDeCajas, and applies the chosen cargo's texture.
 */
using UnityEngine;

public class cargaVisible : MonoBehaviour {

	public static int idCarga=0;
	public Texture[] tipoDeCarga;

	public int idCaja;
	MeshRenderer mesh;

	void Start () {
		mesh = GetComponent<MeshRenderer>();

		if (PerfilJugador.juegoActivo == true && Nivel.nivelID == 20 && idCaja < trasporte.numeroDeCajas ) {
			mesh.enabled = true;
			foreach (Material mat in renderer.materials) {
				if (mat.name.Contains ("materialcarga")) {
					mat.SetTexture (0, tipoDeCarga [idCarga]);
					
				}
			}
		} else {
			mesh.enabled = false;
		}
	}

	void Update () {

	}
}
