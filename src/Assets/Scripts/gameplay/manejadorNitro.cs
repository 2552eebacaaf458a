using UnityEngine;

public class manejadorNitro : MonoBehaviour {
	//se pone en true cuando se prueba un nitro nuevo en el garaje
	public static bool nuevoNitro = false;

	// Update is called once per frame
	void Update () {
		if(juego.nitroActivo)
		{
			//un nitro nuevo reinicia el efecto
			if(nuevoNitro)
			{
				particleSystem.Stop();
				nuevoNitro=false;
			}
			if(!particleSystem.isPlaying)
			{
				particleSystem.Play();
			}
		}else if(particleSystem.isPlaying)
		{
			particleSystem.Stop();
		}
	}
}
