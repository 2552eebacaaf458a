/*
 * Keeps ad flags: ShowBanner and HideBanner set bannerVisible, and RequestInterstitial marks an
 * interstitial as loaded. ShowInterstitial shows it only if it is loaded and
 * Advertisement.isReady, then clears the flag.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class publicidad : MonoBehaviour {

	//partidas jugadas, cada tercera muestra un intersticial
	public static int contadorPartidas = 0;
	public bool bannerVisible;
	private bool intersticialCargado;

	public void ShowBanner(){
		bannerVisible = true;
	}

	public void HideBanner(){
		bannerVisible = false;
	}

	public void RequestInterstitial(){
		intersticialCargado = true;
	}

	public void ShowInterstitial(){
		if(intersticialCargado && Advertisement.isReady()){
			Advertisement.Show();
			intersticialCargado = false;
		}
	}
}
