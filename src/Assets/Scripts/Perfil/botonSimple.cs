/*
 * Forwards a click on this object to a game controller according to modoBoton. Lane moves and
 * powers 2 and 3 go to juegoAcual, while powers 0 and 1 use juegoAcual if set and otherwise
 * juego400.
 */
using UnityEngine;

public class botonSimple : MonoBehaviour
{
    public juego juegoAcual;
    public juego400mts juego400;
    public string modoBoton;
    public bool multiToque;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        // modoBoton must match exactly; any other value ignores the click.
        if (modoBoton == "derecha")
        {
            juegoAcual.moverDerecha();
        }
        else
        if (modoBoton == "izquierda")
        {
            juegoAcual.moverIzquierda();
        }
        else
        if (modoBoton == "poder0")
        {
            // Only these two modes check for null, so they also work in a scene that wires only
            // juego400.
            if (juegoAcual != null)
            {
                juegoAcual.activarPoder(0);
            }else if (juego400 != null)
            {
                juego400.activarPoder(0);
            }
        }else
        if (modoBoton == "poder1")
        {
            if (juegoAcual != null)
            {
                juegoAcual.activarPoder(1);
            }
            else if (juego400 != null)
            {
                juego400.activarPoder(1);
            }
        }else
        if (modoBoton == "poder2")
        {
            juegoAcual.activarPoder(2);
        }
        else
        if (modoBoton == "poder3")
        {
            juegoAcual.activarPoder(3);
        }
    }
}
