using UnityEngine;

public class nivelPerfilJugador : MonoBehaviour {

	TextMesh nivelPerfil;

	// Use this for initialization
	void Start () {
		
		nivelPerfil=GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
		
		// Rebuilt every frame, e.g. "Level: 4", so profile changes appear at once.
		nivelPerfil.text="Level: "+PerfilJugador.nivelPerfil;
	}
}
