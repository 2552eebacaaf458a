/*
 * Logs Unity's fixed timestep and fixed time every frame, once the Start of any instance has set
 * the shared started flag.
 */
using UnityEngine;

public class demonioDeTiempo : MonoBehaviour {

    public static float tiempoGlobal = 0;
    public static bool demonioIniciado;

	void Start () {
        if (!demonioIniciado)
            demonioIniciado = true;
	}
	
	void Update () {
        if (demonioIniciado)
            Debug.Log("tiempoGlobal delta"+Time.fixedDeltaTime+" fixed"+Time.fixedTime);
	}
}
