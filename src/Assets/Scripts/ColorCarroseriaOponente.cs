/*
 * Gives an opponent car one random body color at start, applied to every renderer material whose
 * name contains "carroseria".
 */
using UnityEngine;

public class ColorCarroseriaOponente : MonoBehaviour {


	void Start () {
		int colorRandom = Random.Range(0,PerfilJugador.limiteDeColores);
		this.cambiarColor(colorRandom);
	}
	
	void cambiarColor(int color){
		Material[] mats = renderer.materials;
		for(int i=0; i<mats.Length; i++){
				if(mats[i].name.Contains("carroseria")){
					mats[i].SetColor("_Color", variablesGolbales.colorPintura[color]);
				}
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
	void contacto(){
			Debug.Log (" me golpearon sss " );
	}

}
