using UnityEngine;

public class nitro : MonoBehaviour {
	//nivel de este nitro segun los upgrades
	public int nivel = 0;
	//bloqueado los nitros que aun el jugador no ha comprado
	public bool bloqueado = true;
}
