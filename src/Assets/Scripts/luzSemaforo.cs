/*
 * Colors one starting light from juego400mts.tiempoParaIniciar: lights 4, 3 and 2 turn yellow once
 * the countdown drops below their id, light 1 turns green below 1, and light 0 turns red below 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class luzSemaforo : MonoBehaviour {
	public int id=0;
	private Image imagen;
	// Use this for initialization
	void Start () {
		imagen=GetComponent<Image>();
		imagen.color=Color.gray;
	}
	
	// Update is called once per frame
	void Update () {
		if(id==4 && juego400mts.tiempoParaIniciar<4){
			imagen.color=Color.yellow;
		}else if(id==3 && juego400mts.tiempoParaIniciar<3){
			imagen.color=Color.yellow;
		}else if(id==2 && juego400mts.tiempoParaIniciar<2){
			imagen.color=Color.yellow;
		}else if(id==1 && juego400mts.tiempoParaIniciar<1){
			imagen.color=Color.green;
		}else if(id==0 && juego400mts.tiempoParaIniciar<0){
			imagen.color=Color.red;
		}

	}
}
