using UnityEngine;

public class DestruirObjetos : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Every collider leaving this trigger needs a destruir receiver, or SendMessage logs an error.
	/// </summary>
	void OnTriggerExit(Collider otro){
		otro.SendMessage ("destruir");
	}
}
