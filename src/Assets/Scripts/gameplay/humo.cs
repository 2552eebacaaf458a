using UnityEngine;


public class humo : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
		//si la variablew bool estara activa asignar a todas los efectos de Humo un estado de play
		if(juego.humoActivo)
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
