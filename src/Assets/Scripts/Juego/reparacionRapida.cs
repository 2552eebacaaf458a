/*
 * Restores the selected car's current resistance to its maximum, either by spending one
 * quick-repair charge, for free with the H key, or by paying credits, and opens the repair menu
 * when a charge cannot be used. Every path finds the car through
 * NavegarCarros.listaIdCArros[NavegarCarros.actual] in PerfilJugador.MiCarro, and the menu flag it
 * sets is the static ConfigurarCarros.menuReparacionVisible that repararCarroMenu reads each
 * frame.
 */
using UnityEngine.UI;
using UnityEngine;

public class reparacionRapida : MonoBehaviour {

	void Start () {
	
	}
	void Update () {
		// Pressing H fills resistance to the maximum without checking or spending any charge.
		if (Input.GetKeyDown (KeyCode.H)) {
			// Maximum is base resistance plus 25% of it per resistance level, with the fraction
			// truncated; e.g. resitencia 100 and nivelResistencia 2 give 100 + 100*2*0.25 = 150.
			int vidaMaxima = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia*0.25f));

			PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual = vidaMaxima;
		}
	}

	public void repararRapido(){
		// The charge count is a float, so comparing against 0.99 still accepts a stored value
		// slightly under 1; locked cars never consume a charge and fall through to the menu.
		if (PerfilJugador.reparacionRapida > 0.99f && !PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado) {
			PerfilJugador.reparacionRapida -= 1;
			int vidaMaxima = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia*0.25f));
			
			PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual = vidaMaxima;
		} else {
			// With no charge or a locked car, the repair menu opens so the player can pay with
			// credits or close it.
			ConfigurarCarros.menuReparacionVisible = true;
		}
	}
	
	/// <summary>
	/// Same rule as repararRapido, triggered by clicking this object's collider.
	/// </summary>
	public void OnMouseDown(){
		if (PerfilJugador.reparacionRapida > 0.99f && !PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado) {
			PerfilJugador.reparacionRapida -= 1;
			int vidaMaxima = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia*0.25f));
			
			PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual = vidaMaxima;
		} else {
			ConfigurarCarros.menuReparacionVisible = true;
		}
	}

    public void salirDeMenuReparacion() {
        ConfigurarCarros.menuReparacionVisible = false;
    }

    public void repararConCreditos() {
        // Without enough credits nothing changes and the menu stays open.
        if (PerfilJugador.credito >= costo.costoReparar) {
            int vidaMaxima = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia * 0.25f));

            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vidaMaxima;
            PerfilJugador.credito -= costo.costoReparar;
            ConfigurarCarros.menuReparacionVisible = false;
            // A fresh PerfilJugador instance runs the level-reward unlock and saves the profile,
            // which stores the repair and the deducted credits.
            PerfilJugador ScriptPerfil = new PerfilJugador();
            ScriptPerfil.desbloquearRecompensaNivel();
            ScriptPerfil.guardarPerfil();
        }
    }
}
