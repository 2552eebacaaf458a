/*
 * Shows a yes or no sprite for one objective or reward, chosen by modoEstado. The state comes from
 * the flags in PerfilJugador.MiNivel for Nivel.nivelID, and a flag counts only when it equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class estadoObjetivoRecompensa : MonoBehaviour {

	public Sprite si;
	public Sprite no;
	private Image icono;
	public string modoEstado="objetivo1";

	// Use this for initialization
	void Start () {

		icono=GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshes about every 0.5 s instead of every frame. For example, with deltaTime 0.02 at
		// time 1.005: 1.015 % 0.5 = 0.015, which is below 0.02.
		if((Time.time+Time.deltaTime/2)%0.5<Time.deltaTime){
			actualizar ();
		}
	}

	/// <summary>
	/// An unrecognized modoEstado leaves the sprite unchanged.
	/// </summary>
	void actualizar(){
			
		if(modoEstado.Equals("objetivo1")){
			if(PerfilJugador.MiNivel[Nivel.nivelID].completoObjetivo1==1){
				icono.sprite=si;
			}else{
				icono.sprite=no;
			}
		}else if(modoEstado.Equals("objetivo2")){
			if(PerfilJugador.MiNivel[Nivel.nivelID].completoObjetivo2==1){
				icono.sprite=si;
			}else{
				icono.sprite=no;
			}
		}else if(modoEstado.Equals("recompensa1")){
			if(PerfilJugador.MiNivel[Nivel.nivelID].desbloqueadaRecompensa1==1){
				icono.sprite=si;
			}else{
				icono.sprite=no;
			}		
		}else if(modoEstado.Equals("recompensa2")){
			if(PerfilJugador.MiNivel[Nivel.nivelID].desbloqueadaRecompensa2==1){
				icono.sprite=si;
			}else{
				icono.sprite=no;
			}
		}
	}
}
