using UnityEngine;
using UnityEngine.UI;
public class infoCostoMejora : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	}
}
