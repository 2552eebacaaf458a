using UnityEngine;
using UnityEngine.UI;
public class iconoVelocidades : MonoBehaviour {
	public Sprite[] iconoVelocidad;
	private Image icono;
	private Button boton;
	// Use this for initialization
	void Start () {
		icono=GetComponent<Image>();
		boton=GetComponent<Button>();
	}
	
	// Update is called once per frame
	void Update () {
		// velocidadCaja indexes the array directly, so every value it can take needs a sprite.
		icono.sprite=iconoVelocidad[juego400mts.velocidadCaja];
	}
}
