using UnityEngine;



public class reparacion : MonoBehaviour {
	//nivel de esta reparacion segun los upgrades
	public int nivel = 0;
	//bloqueado los efectos de reparacion que pertenecen a upgrades que aun el jugador no ha comprado
	public bool bloqueado = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


				//si la variablew bool estara activa asignar a todas los efectos de reparacion un estado de play
		if(juego.reparacionActivo)
		{
			if(!particleSystem.isPlaying)
			{			
				particleSystem.Play();			
			}
		}else{//caso contrario asignarle Stop
			
			
			if(particleSystem.isPlaying)
			{

				particleSystem.Stop();
			}
		}
	}
}
