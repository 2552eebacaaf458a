/*
 * Spawns copies of objeto at this transform's position, shifted on z by a random amount within
 * ±libertad, as juego.recorrido grows. Each spawn schedules the next one a random gap of
 * recorridoMinimo to recorridoMaximo further on. With generarRandom set this runs all along;
 * otherwise, with continuo set, it runs only inside windows that open at each tiempoFijo value and
 * last duracionGenerarContinuo.
 */
using UnityEngine;

public class GeneradorObjetos : MonoBehaviour {
	[Header("Random")]
	public float recorridoMinimo;
	public float recorridoMaximo;
	public float libertad;
	public bool	generarRandom;
	[Header("Fijo")]
	public bool continuo;
	public float[] tiempoFijo;
	private int	tiempoFijoActual;
	public float itervaloContinuo;
	public float duracionGenerarContinuo;
	[Header("Objeto a generar")]
	public GameObject objeto;

	private float proximoObjeto;
	
	// Use this for initialization
	void Start () {
		proximoObjeto = Random.Range(recorridoMinimo,recorridoMaximo);
		tiempoFijoActual = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (generarRandom) {
			if (juego.recorrido > proximoObjeto) {
				generarObjeto ();
				proximoObjeto = juego.recorrido + Random.Range (recorridoMinimo, recorridoMaximo);
			}
		} else if (continuo && tiempoFijoActual < tiempoFijo.Length) {
			if(juego.recorrido > tiempoFijo[tiempoFijoActual]){
				if( juego.recorrido < tiempoFijo[tiempoFijoActual] + duracionGenerarContinuo){
					if(juego.recorrido > proximoObjeto){
						generarObjeto ();
						proximoObjeto = juego.recorrido + Random.Range (recorridoMinimo, recorridoMaximo);
					}
				}else if(juego.recorrido > tiempoFijo[tiempoFijoActual] + duracionGenerarContinuo){
					// Once a window has passed, the next tiempoFijo entry is checked; after the
					// last one, nothing more spawns.
					tiempoFijoActual ++;
				}
			}
		}
	}

	void generarObjeto(){
		float desplazamiento = Random.Range (-libertad, libertad);
		Instantiate (objeto, new Vector3(transform.position.x, 
		                                 transform.position.y, transform.position.z + desplazamiento),
		             Quaternion.identity);
	}
}
