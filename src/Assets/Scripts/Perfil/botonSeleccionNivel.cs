/*
 * Refreshes a level-select button about once per second from PerfilJugador.MiNivel[nivelBoton]:
 * its number label, trophy count, lock state and completed mark.
 */
using UnityEngine;
using UnityEngine.UI;

public class botonSeleccionNivel : MonoBehaviour
{
    candado candadoNivel;
    equipado nivelCompleto;
    Text texto;
    Text textoTrofeos;
    Button boton;
    contarTrofeos trofeosNivel;
    public int nivelBoton;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // True on the frame whose time, shifted by half a frame, has just passed a whole second.
        // With deltaTime 0.02, Time.time 5.005 gives 0.015 < 0.02, while the next frame gives
        // 0.035.
        if((Time.time+Time.deltaTime/2)%1<Time.deltaTime)
        {
            candadoNivel = GetComponentInChildren<candado>();
            nivelCompleto = GetComponentInChildren<equipado>();
            texto = gameObject.GetComponentInChildren<Text>();
            trofeosNivel = GetComponentInChildren<contarTrofeos>();
            boton = GetComponent<Button>();
            texto.text = string.Empty + nivelBoton;
            trofeosNivel.nivel = nivelBoton;
            trofeosNivel.actualizarNumeroTrofeos();
            if (PerfilJugador.MiNivel[nivelBoton].bloqueado)
            {
                candadoNivel.bloquear();
                // Locked levels also turn off the Button so it cannot be clicked.
                boton.interactable = false;
            }
            else
            {
                candadoNivel.desBloquear();
                boton.interactable = true;
            }
            if (PerfilJugador.MiNivel[nivelBoton].completo)
            {
                nivelCompleto.equipar();
            }
            else
            {
                nivelCompleto.desEquipar();
            }
        }
    }
}
