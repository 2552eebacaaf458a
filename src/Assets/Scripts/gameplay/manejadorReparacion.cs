using UnityEngine;

public class manejadorReparacion : MonoBehaviour {
	//se pone en true cuando se prueba un reparacion nuevo en el garaje
	public static bool nuevoReparacion = false;

	// Update is called once per frame
	void Update () {
		if(juego.reparacionActivo)
		{
			//un reparacion nuevo reinicia el efecto
			if(nuevoReparacion)
			{
				particleSystem.Stop();
				nuevoReparacion=false;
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
