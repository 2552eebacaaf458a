using UnityEngine;

public class infoCostoEquipar : MonoBehaviour {
	TextMesh costoEquipar;
	// Use this for initialization
	void Start () {
	
		costoEquipar=GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
	
		// Shows the pending equip cost, which equipar sets to 0 on each click.
		costoEquipar.text=""+variablesGolbales.costoEquipar;
	}
}
