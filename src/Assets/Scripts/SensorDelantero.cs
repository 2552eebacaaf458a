using UnityEngine;

public class SensorDelantero : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(variablesGolbales.estado == "menuCarro")
		{
			collider.enabled = false;
		}
		else
		{
			collider.enabled = true;
		}
	}

	void OnTriggerEnter(Collider otro )
	{
		// Unity logs an error unless the other object has a contactoDelantero receiver.
		otro.SendMessage ("contactoDelantero");
	}

	void contactoDelantero()
	{
	}

	void contactoTracero()
	{
	}
}
