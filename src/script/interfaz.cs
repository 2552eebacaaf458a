/*
 * Handlers for in-game interface controls. Pause and resume flip the shared
 * PerfilJugador.juegoActivo flag, which the spawner checks before spawning. Navigation loads
 * scenes by name, and activarPoder spends one power slot in juego.poderes according to its code.
 */
using UnityEngine;

public class interfaz : MonoBehaviour
{
    int modoCamara;
    int numeroCamaras;
    Vector3[] posCamara;
    Vector3[] rotCamara;
    int[] anguloCamara;
    float vitaTotal;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {


    }
    public void activarPausa()
    {
        PerfilJugador.juegoActivo = false;
    }
    public void continuar()
    {
        PerfilJugador.juegoActivo = true;
    }
    public void repetirNivel()
    {
        // The scene name is the current level value turned into text.
        Application.LoadLevel("" + variablesGolbales.nivelActual);
    }
    public void salir()
    {
        Application.LoadLevel("MenuPrincipal");
    }
    public void garaje()
    {
        Application.LoadLevel("MenuCarro");
    }
    public void activarPoder(int posicion)
    {
        // Codes 1, 2 and 3 trigger nitro, bumper and repair. Any nonzero code clears the slot
        // afterwards, so an unknown code is consumed with no effect.
        if (juego.poderes[posicion] != 0)
        {
            if (juego.poderes[posicion] == 1)
            {
                juego.activarNitro();
            }
            else
                if (juego.poderes[posicion] == 2)
                {
                    juego.activarParaChoques();
                }
                else
                    if (juego.poderes[posicion] == 3)
                    {
                        juego.activarReparar();
                    }
            juego.poderes[posicion] = 0;
        }
    }
}
