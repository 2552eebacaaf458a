/*
 * Runs the car customization screen for the car that NavegarCarros has selected, which is always
 * found through PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]]. That
 * list must be filled by NavegarCarros.Start before any handler here runs. Each menu handler sets
 * modoActual and moves this object to that menu's position. Each part menu also copies the car's
 * current part ids into the *Fijo statics, which salir_a_menu_principal writes back so that
 * unconfirmed previews are undone. Update clears juego's preview flags once limiteDeTiempo passes,
 * and about twice a second it checks whether the mechanic's repair is due. Bumper material changes
 * put a pending price in variablesGolbales.costoEquipar and raise MensajeConfirma, while stat
 * upgrades spend credit at once and save the profile.
 */
using UnityEngine;

public class ConfigurarCarros : MonoBehaviour {
	public static int modoActual=0; // 0 = principal, 1 = estadistica, 2 = pintura, 3 = Rin, 4 = Parachoques, 5 = nitro, 6 = reparacion
	int modo;
	/// <summary>
	/// Set to 0 when nothing needs confirming and to 1 when the bumper differs from the snapshot
	/// and costoEquipar holds its price. noEquipar sets it back to 0.
	/// </summary>
	public static int MensajeConfirma;
	private float escalaBotones;
	/// <summary>
	/// Set to tiempo + 3 when a bumper preview starts, so the preview flags in juego are cleared
	/// three seconds later.
	/// </summary>
	public static float limiteDeTiempo;
	/// <summary>
	/// Seconds this screen has been running, summed from Time.deltaTime.
	/// </summary>
	public static float tiempo;
	/// <summary>
	/// Snapshot of the selected car's part ids, taken when a part menu opens and restored by
	/// salir_a_menu_principal.
	/// </summary>
	public static int colorFijo;
	public static int rinFijo;
	public static int reparacionFijo;
	public static int nitroFijo;
	public static int parachoquesFijo;
	public static int materialParacFijo;
	public static bool menuReparacionVisible;
	public GUIStyle menuConfiguracion;
	public publicidad p;
	void Start () {
		unityADS.puedeDuplicar=true;
		menuReparacionVisible=false;
		juego.humoActivo = false;
		materialParacFijo = 1;
		tiempo=0;

		MensajeConfirma=0;
		modoActual = 0;
		// Screen.height is an int, so this is integer division. At 1080 px it gives 154, and the
		// padding below gets 15 px on every side.
		escalaBotones = Screen.height/7;
		transform.position = new Vector3 (0,0,-6);

		// With both at 0, the first Update finds tiempo > limiteDeTiempo and clears any preview
		// flags left from an earlier scene.
		limiteDeTiempo = tiempo = 0;
		// Font size is 4% of the screen height, for example 43 at 1080 px.
		menuConfiguracion.fontSize=(int)(Screen.height*.04f);
		menuConfiguracion.padding = new RectOffset((int)(escalaBotones*.1f),(int)(escalaBotones*.1f),(int)(escalaBotones*.1f),(int)(escalaBotones*.1f));
		p.ShowBanner();
		
	}
	
	void Update () {
		tiempo +=Time.deltaTime;
		if (tiempo>limiteDeTiempo){
			juego.nitroActivo =false;
			juego.reparacionActivo=false;
			juego.paraChoquesActivo=false;
		}
		// This is true only in the frame whose time window crosses a multiple of 0.5 s, so the
		// clock updates about twice per second. For example, with Time.time 0.995 and deltaTime
		// 0.016, (0.995 + 0.008) % 0.5 = 0.003, which is below 0.016.
		if((Time.time+Time.deltaTime/2)%.5f<Time.deltaTime){
			ActualizarReloj();
		}

	}
	public void actualizar(){
	}
	public void ActualizarReloj(){
		// Counts the whole seconds since the stored repair date, using UTC now. DateTime.Parse
		// throws if the stored string cannot be read.
		variablesGolbales.segundosDesdeLaUltimaReparacion = (int)(System.DateTime.UtcNow- System.DateTime.Parse(PerfilJugador.fechaUltimaReparacion)).TotalSeconds;
		// When the wait reaches velocidadMecanido, a new PerfilJugador instance is created to
		// apply the mechanic's repair and save.
		if (variablesGolbales.segundosDesdeLaUltimaReparacion>=PerfilJugador.velocidadMecanido){
			PerfilJugador perfil = new PerfilJugador();
			perfil.mecanicoRepara();
			perfil.guardarPerfil();
			}
	}
	public void m_principal(){
	}
	public void m_estadisticas(){
		modoActual = 1;
		transform.position = new Vector3 (-1,0,-6);
	}
	public void m_estadisticas_cuenta(){
		// Locked cars cannot open this view, and modoActual is left unchanged.
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
			return;
		}
		transform.position = new Vector3(-1.4f,0,-6);
	}
	
	/// <summary>
	/// The snapshot here is the same one the other part menus take, but this menu reveals no child
	/// buttons.
	/// </summary>
	public void m_pintura(){
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
			return;
		}

		modoActual = 2;
		transform.position = new Vector3 (1,-.2f,-5f);
		colorFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
	}
	public void m_rines(){
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
			return;
		}

		modoActual = 3;
		transform.position = new Vector3(0,-1,-4f);
		colorFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
		// Each part menu reveals only the child buttons whose idBoton falls in its range: 20–49
		// here, 50–69 for repair, 70–79 for nitro and 80–89 for bumpers.
		foreach(botonConfigura s in GetComponentsInChildren<botonConfigura>()){
			if(s.idBoton>=20 && s.idBoton<50){
				s.mostrar(1);
			}
		}

	}

	public void m_reparacion(){
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
			return;
		}
		
		modoActual = 6;
		transform.position = new Vector3(1,0,-5);
		colorFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
		foreach(botonConfigura s in GetComponentsInChildren<botonConfigura>()){
			if(s.idBoton>=50 && s.idBoton<70){
				s.mostrar(1);
			}
		}

	}
	
	/// <summary>
	/// Unlike the other part menus, this one leaves the transform where it was.
	/// </summary>
	public void m_parachoques(){
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
			return;
		}
		
		modoActual = 4;
		colorFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
		foreach(botonConfigura s in GetComponentsInChildren<botonConfigura>()){
			if(s.idBoton>=80 && s.idBoton<90 ){
				s.mostrar(1);
			}
		}

	}
	public void m_nitro(){
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
			return;
		}

		modoActual = 5;
		transform.position = new Vector3(0,-.5f,-4.2f);
		colorFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
		foreach(botonConfigura s in GetComponentsInChildren<botonConfigura>()){
			if(s.idBoton>=70 && s.idBoton<80 ){
				s.mostrar(1);
			}
		}
	}
	/// <summary>
	/// Writes the snapshot back over the car, so any part previewed but not confirmed reverts. A
	/// part menu must have filled the snapshot first; otherwise the values set in Start are
	/// written.
	/// </summary>
	public void salir_a_menu_principal(){
		modoActual =0;
		transform.position = new Vector3(0,0,-6);
		juego.reparacionActivo =false; juego.paraChoquesActivo= false; juego.nitroActivo =false;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor=colorFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin=rinFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques=parachoquesFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion=reparacionFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro=nitroFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques=materialParacFijo;
		// Drops any pending price and resets cauchos' rim flags as it leaves the part menus.
		variablesGolbales.costoEquipar=0;
		cauchos.cambiarRin =true; cauchos.totalRuedas =0;
	}
	public void reiniciarCamara(){
		transform.position = new Vector3(0,0,-6);
		modoActual = 0;
	}
	public void jugar(){

		// A locked car gets no scene load. The car's price becomes the pending cost and
		// mensajeCompra is set to 2, and NavegarCarros.comprarCarro can later charge that cost.
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
			variablesGolbales.costoEquipar= costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
			NavegarCarros.mensajeCompra=2;
			return;
		}
		PerfilJugador.modeloCarro=NavegarCarros.listaIdCArros[NavegarCarros.actual];
		// Mode 1 loads only while the car's resitenciaActual is above 0, and mode 2 loads no
		// matter what. Any other case stays on this screen, with modeloCarro already updated.
		if(variablesGolbales.modoJuego==1 && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual>0){
			Application.LoadLevel("MenuSeleccionNivel");
		}else if(variablesGolbales.modoJuego==2){
			Application.LoadLevel("MenuSeleccionZona");
		}

	}
	/// <summary>
	/// Raises the material id up to a cap of 6, then prices the change against the snapshot. The
	/// price is 0 if both material and bumper match it, materialp[material] if only the material
	/// differs, and parachoques[bumper] + materialp[material] otherwise. For example, with a
	/// snapshot of material 2 and the bumper unchanged, one step up prices materialp[3]. The
	/// pricing runs even when the cap blocked the step.
	/// </summary>
	public void subirMateria(){
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques<6){
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques++;
			limiteDeTiempo=3+tiempo;
			juego.paraChoquesActivo=true;
			parachoques.cambiarParachoques=true;
		}
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques==materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques==parachoquesFijo){
			variablesGolbales.costoEquipar=0;
			MensajeConfirma=0;
		}else if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques!=materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques==parachoquesFijo){
			variablesGolbales.costoEquipar=costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
			MensajeConfirma=1;
		}else{
			variablesGolbales.costoEquipar= costo.parachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques] + costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
			MensajeConfirma=1;
		}
	}
	/// <summary>
	/// Mirror of subirMateria with a floor of 1 for the material id. The price is worked out the
	/// same way against the snapshot.
	/// </summary>
	public void bajarMaterial(){
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques>1){
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques--;
			limiteDeTiempo=3+tiempo;
			juego.paraChoquesActivo=true;
			parachoques.cambiarParachoques=true;

		}
		if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques==materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques==parachoquesFijo){
			variablesGolbales.costoEquipar=0;
			MensajeConfirma=0;
		}else if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques!=materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques==parachoquesFijo){
			MensajeConfirma=1;
			variablesGolbales.costoEquipar=costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
		}else{
			MensajeConfirma=1;
			variablesGolbales.costoEquipar= costo.parachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques] + costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
		}
	}
	
	/// <summary>
	/// The price is the car's price × 0.5 × mejora[level], truncated to an int. For example, a
	/// 1000-credit car with a multiplier of 1.2 costs 600. The level indexes costo.mejora before
	/// the check for level &lt; 3, so mejora needs an entry for level 3. Nothing happens if credit
	/// is short or the level is already 3.
	/// </summary>
	public void mejorarResistencia(){
		int tempCosto =  costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
		int tempNivel =  PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia;
		int costoMejora = (int)(tempCosto*.5f*costo.mejora[tempNivel]);
		if(costoMejora<= PerfilJugador.credito && tempNivel<3){
			PerfilJugador.credito-=costoMejora;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia++;
			PerfilJugador guardaPerfil = new PerfilJugador();
			guardaPerfil.guardarPerfil();
		}
	}
	
	/// <summary>
	/// Same scheme as mejorarResistencia, but with a factor of 0.4 instead of 0.5.
	/// </summary>
	public void mejorarVelocidad(){
		int tempCosto =  costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
		int tempNivel =  PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad;
		int costoMejora = (int)(tempCosto*.4f*costo.mejora[tempNivel]);
		
		if(costoMejora<= PerfilJugador.credito && tempNivel<3){
			PerfilJugador.credito-=costoMejora;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad++;
			PerfilJugador guardaPerfil = new PerfilJugador();
			guardaPerfil.guardarPerfil();
		}
	}
	
	/// <summary>
	/// Same scheme as mejorarResistencia, but with a factor of 0.45.
	/// </summary>
	public void mejorarManejo(){
		int tempCosto =  costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
		int tempNivel =  PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo;
		int costoMejora = (int)(tempCosto*.45f*costo.mejora[tempNivel]);
		if(costoMejora<= PerfilJugador.credito && tempNivel<3){
			PerfilJugador.credito-=costoMejora;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo++;
			PerfilJugador guardaPerfil = new PerfilJugador();
			guardaPerfil.guardarPerfil();
		}
	}
	/// <summary>
	/// Hides the prompt only. costoEquipar and the previewed parts stay as they are until
	/// salir_a_menu_principal.
	/// </summary>
	public void noEquipar(){
		MensajeConfirma=0;
	}

}
