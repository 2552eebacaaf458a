/*
 * Provides empty ad-offer hooks plus callbacks that record the latest ad event in _lastEvent.
 */
using UnityEngine;
using System.Collections.Generic;

public class supersonic : MonoBehaviour {

	private string _lastEvent;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void ofertas(){
	}
	public void video(){
	}

	void OnEnable()
	{
	}

	void onOWShowSuccessEvent() {  _lastEvent = "onOWShowSuccessEvent"; }
	void onOWDidCloseEvent() { _lastEvent = "onOWDidCloseEvent"; }
	void onOWShowFailEvent(string val) { _lastEvent = "onOWShowFailEvent: " + val; }
	void onGetOWCreditsFailedEvent(string val) { _lastEvent = "onGetOWCreditsFailedEvent: " + val; }
	/// <summary>
	/// Reads the "Creditsd" entry, parses its text as an int and adds it to PerfilJugador.credito;
	/// the profile is not saved here.
	/// </summary>
	void onOWAdCreditedEvent(Dictionary<string, object> dict)
	{
		object creditOut = null;
		dict.TryGetValue("Creditsd", out creditOut);
		int credito = int.Parse(creditOut.ToString());
		PerfilJugador.credito += credito;
		_lastEvent = "onOWAdCreditedEvent: " + credito;
	}

}
