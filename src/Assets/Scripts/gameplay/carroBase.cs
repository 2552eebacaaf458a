using UnityEngine;


public class carroBase : MonoBehaviour {

	//id de este carro
	private int id;
	//color que se le ha asignado a este carro 
	private int color;



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
