using UnityEngine;

public class infoVidaCarro : MonoBehaviour {

	TextMesh creditosTotales;
	
	// Use this for initialization
	void Start () {
		
		creditosTotales=GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
		
		// Current over maximum resistance of the browsed car, e.g. "Vida: 40/100".
		creditosTotales.text="Vida: "+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual+"/"+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia;
	}
	
}
