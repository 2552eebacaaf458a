using UnityEngine;

public class creditos : MonoBehaviour {

	TextMesh creditosTotales;

	// Use this for initialization
	void Start () {
	
		creditosTotales=GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {

		// Rebuilt every frame so credit changes anywhere show at once, e.g. "C: 250".
		creditosTotales.text="C: "+PerfilJugador.credito;
	}

}
