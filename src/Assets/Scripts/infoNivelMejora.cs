/*
 * Shows one of four upgrade-level sprites when cambiarNivel gets 1 to 4, and hides the Image by
 * zeroing its alpha for 0.
 */
using UnityEngine;
using UnityEngine.UI;
public class infoNivelMejora : MonoBehaviour {
	public Sprite nivel1;
	public Sprite nivel2;
	public Sprite nivel3;
	public Sprite nivel4;
	private Image imagen;
	// Use this for initialization
	void Start () {
		imagen=GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void cambiarNivel(int nivel){
		// Case 0 keeps the old sprite but makes it invisible; any value outside 0 to 4 matches no
		// case and leaves the image as it was.
		switch(nivel){

		case 0:

			imagen.color=new Color(1f,1f,1f,0f);
			break;

		case 1:
			imagen.sprite=nivel1;
			imagen.color=new Color(1f,1f,1f,1f);
			break;

		case 2:
			imagen.sprite=nivel2;
			imagen.color=new Color(1f,1f,1f,1f);
			break;

		case 3:
			imagen.sprite=nivel3;
			imagen.color=new Color(1f,1f,1f,1f);
			break;

		case 4:
			imagen.sprite=nivel4;
			imagen.color=new Color(1f,1f,1f,1f);
			break;
		}
	}
}
