using UnityEngine;

public class fondonegro : MonoBehaviour {

    public bool findDeJuego;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    /// <summary>
    /// Only acts when findDeJuego is set. In that case it passes a very large damage value to
    /// juego.danoDeChoque.
    /// </summary>
    void contactoDelantero()
    {
        if (findDeJuego)
        {
            juego.danoDeChoque(10000000);
        }
        
    }
    void contactoTracero()
    {
    }

    void destruir()
    {
    }
}
