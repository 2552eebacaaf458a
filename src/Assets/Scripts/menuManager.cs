/*
 * Keeps one menu open at a time and shows the confirmation and purchase panels, which Update
 * drives from ConfigurarCarros.MensajeConfirma and NavegarCarros.mensajeCompra.
 */
using UnityEngine;

public class menuManager : MonoBehaviour {

	public menu menuActual;
	public menu mensaje;
	public menu mensajeCompra;
	public bool apagarMensajes=false;
	public void Start(){
		ShowMenu (menuActual);
	}

	public void ShowMenu(menu miMenu){
		
		// Menus marked verificaBloqueo refuse to open while the selected car is locked.
		if(miMenu.verificaBloqueo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
			return;
		}
		// A pending confirmation (1) blocks the switch and becomes 2, which makes Update open the
		// message panel on the next frame.
		if(ConfigurarCarros.MensajeConfirma==1){
			ConfigurarCarros.MensajeConfirma=2;
			return;
		}

		if (menuActual!=null) {
			menuActual.isOpen=false;
		
		}

		menuActual = miMenu;
		menuActual.isOpen = true;
	}

	public void ShowMensaje(){
		mensaje.isOpen = true;
	}
	
	public void HideMensaje(){
		ConfigurarCarros.MensajeConfirma=0;
		NavegarCarros.mensajeCompra=0;
		mensaje.isOpen = false;
	}

	void Update(){
		// With apagarMensajes set, this manager leaves both message panels alone.
		if(apagarMensajes){return;}
		if(mensaje!=null && ConfigurarCarros.MensajeConfirma==2){
			mensaje.isOpen = true;
		}else if(mensaje!=null){
			mensaje.isOpen = false;
		}

		if(mensajeCompra!=null && NavegarCarros.mensajeCompra==2){
			mensajeCompra.isOpen = true;
		}else if(mensajeCompra!=null){
			mensajeCompra.isOpen = false;		
		}
	}
}
