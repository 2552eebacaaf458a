// Las escenas que cargan los scripts: cada una crea los objetos que la escena tiene, con los scripts del
// proyecto y sus campos de inspector. Modelos de marcador: objetos con los scripts y materiales que se buscan.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Tabla maps each scene name to the builder that creates that scene's objects; Registrar hands it
/// to Motor.
/// </summary>
public static class Escenas
{
	/// <summary>
	/// The four traffic zones share one builder; only transCiudad passes true, which adds the cargo
	/// and payment readouts.
	/// </summary>
	public static readonly Dictionary<string, Action> Tabla = new Dictionary<string, Action>
	{
		{ "MenuPrincipal", MenuPrincipal },
		{ "menuModoJuego", MenuModoJuego },
		{ "MenuCarro", MenuCarro },
		{ "MenuSeleccionNivel", MenuSeleccionNivel },
		{ "MenuSeleccionZona", MenuSeleccionZona },
		{ "autopista", () => Carrera(false) },
		{ "ciudad", () => Carrera(false) },
		{ "rural", () => Carrera(false) },
		{ "montana", () => Carrera(false) },
		{ "transCiudad", () => Carrera(true) },
		{ "carreras400mts", Carreras400mts },
	};

	/// <summary>
	/// These are the ten base car ids; Carros also builds id+30 for each one, so the highest index
	/// used is 55, inside the 60-slot array.
	/// </summary>
	static readonly int[] idsCarros = { 3, 5, 7, 10, 11, 15, 18, 19, 22, 25 };

	/// <summary>
	/// Programa calls this before loading the first scene.
	/// </summary>
	public static void Registrar() { Motor.RegistrarEscenas(Tabla); }

	// ---- Ayudas ----

	static GameObject Objeto(string nombre, GameObject padre = null, float x = 0, float y = 0, float z = 0)
	{
		// A child of a prefab is also made through Motor.Prefab; any other object is made as a
		// plain new GameObject.
		GameObject g = padre != null && Motor.EsPrefab(padre) ? Motor.Prefab(nombre) : new GameObject(nombre);
		if (padre != null) g.transform.parent = padre.transform;
		// The position is local to the parent, or a world position when there is no parent.
		g.transform.localPosition = new Vector3(x, y, z);
		return g;
	}

	/// <summary>
	/// Adds a component and returns it, so Objeto(...).Con&lt;X&gt;().campo = v builds and
	/// configures in one step.
	/// </summary>
	static T Con<T>(this GameObject g) where T : Component => g.AddComponent<T>();

	static Sprite[] Sprites(string nombre, int n)
	{
		Sprite[] s = new Sprite[n];
		// Names get the index appended, so Sprites("bandera", 5) makes bandera0 through bandera4.
		for (int i = 0; i < n; i++) s[i] = new Sprite(nombre + i);
		return s;
	}

	/// <summary>
	/// Creates a Text with an ActualizarTexto whose tipo selects the value to show; Consola prints
	/// it under the object's name.
	/// </summary>
	static GameObject Texto(string nombre, string tipo)
	{
		GameObject g = Objeto(nombre);
		g.Con<Text>();
		g.Con<ActualizarTexto>().tipo = tipo;
		return g;
	}

	static GameObject Imagen(string nombre, GameObject padre = null)
	{
		GameObject g = Objeto(nombre, padre);
		g.Con<Image>();
		return g;
	}

	/// <summary>
	/// The CanvasGroup is what lets Consola list the panel as open.
	/// </summary>
	static T Panel<T>(string nombre) where T : Component
	{
		GameObject g = Objeto(nombre);
		g.Con<CanvasGroup>();
		return g.Con<T>();
	}

	// Perfil, costos e idioma arrancan antes que el resto
	static void Base(bool archivo = false)
	{
		Objeto("Perfil").Con<PerfilJugador>();
		// Only MenuPrincipal passes true and gets the file manager.
		if (archivo) Objeto("Archivo").Con<fileManager>();
		Objeto("Costo").Con<costo>();
		Objeto("Idioma").Con<idioma>();
	}

	static publicidad Publicidad() => Objeto("Publicidad").Con<publicidad>();

	/// <summary>
	/// atras names where the back action leads; the main menu uses "salir".
	/// </summary>
	static void Escape(string atras) { Objeto("Escape").Con<manejadorMenu>().atras = atras; }

	// ---- Modelos ----

	static GameObject Efecto<T>(string nombre, GameObject padre) where T : Component
	{
		GameObject g = Objeto(nombre, padre);
		// The ParticleSystem is added before the script, so it already exists when the script is
		// attached; Consola lists it under Efectos while it plays.
		g.Con<ParticleSystem>();
		g.Con<T>();
		return g;
	}

	static GameObject ModeloCarro(int id, GameObject[] rines, GameObject[] defensas, Texture[] cargas)
	{
		// Each model is the prefab "Modelo" + id, and its carro.id is that same id, so the special
		// version of car 3 has id 33.
		GameObject m = Motor.Prefab("Modelo" + id);
		m.Con<carro>().id = id;
		Rigidbody cuerpoRigido = m.Con<Rigidbody>();
		cuerpoRigido.mass = 1000;
		cuerpoRigido.drag = 5;
		GameObject cuerpo = Objeto("Carroceria", m);
		// The body gets two materials with carroseria first; Consola reports the renderer's
		// material next to ColorCarroseriaFijo.
		cuerpo.Con<MeshRenderer>().materials = new[] { new Material("carroseria"), new Material("vidrio") };
		cuerpo.Con<ColorCarroseriaFijo>();
		for (int i = 0; i < 4; i++)
		{
			// Wheels 0 and 1 sit at x 1.2 and wheels 2 and 3 at x -1.2; even indices take z 0.8
			// and odd ones -0.8, so Rueda3 sits at (-1.2, -0.5, -0.8).
			cauchos c = Objeto("Rueda" + i, m, i < 2 ? 1.2f : -1.2f, -0.5f, i % 2 == 0 ? 0.8f : -0.8f).Con<cauchos>();
			// Every wheel receives all twenty rim prefabs, so rines must hold at least twenty
			// entries.
			c.caucho1 = rines[0]; c.caucho2 = rines[1]; c.caucho3 = rines[2]; c.caucho4 = rines[3]; c.caucho5 = rines[4];
			c.caucho6 = rines[5]; c.caucho7 = rines[6]; c.caucho8 = rines[7]; c.caucho9 = rines[8]; c.caucho10 = rines[9];
			c.caucho11 = rines[10]; c.caucho12 = rines[11]; c.caucho13 = rines[12]; c.caucho14 = rines[13]; c.caucho15 = rines[14];
			c.caucho16 = rines[15]; c.caucho17 = rines[16]; c.caucho18 = rines[17]; c.caucho19 = rines[18]; c.caucho20 = rines[19];
		}
		// The bumper sits at the front, x 2, with a solid collider and all eight skins.
		GameObject frente = Objeto("Parachoques", m, 2, 0, 0);
		frente.Con<BoxCollider>().size = new Vector3(0.5f, 1, 2);
		parachoques p = frente.Con<parachoques>();
		p.skinParachoque = defensas[0]; p.skinParachoque2 = defensas[1]; p.skinParachoque3 = defensas[2]; p.skinParachoque4 = defensas[3];
		p.skinParachoque5 = defensas[4]; p.skinParachoque6 = defensas[5]; p.skinParachoque7 = defensas[6]; p.skinParachoque8 = defensas[7];
		// The sensor is a trigger box placed half a unit ahead of the centre.
		GameObject sensor = Objeto("Sensor", m, 0.5f, 0, 0);
		BoxCollider caja = sensor.Con<BoxCollider>();
		caja.size = new Vector3(2, 1, 1.2f);
		caja.isTrigger = true;
		sensor.Con<SensorDelantero>();
		Efecto<humo>("Humo", m);
		Efecto<reparacion>("Reparacion", m);
		Efecto<efectoParticulasChoque>("Chispas", m);
		for (int i = 0; i < 6; i++)
		{
			// All six boxes share one position and one texture array; idCaja tells them apart, and
			// Consola counts those whose renderer is enabled.
			GameObject carga = Objeto("Caja" + i, m, -1, 1, 0);
			carga.Con<MeshRenderer>().materials = new[] { new Material("materialcarga") };
			cargaVisible cv = carga.Con<cargaVisible>();
			cv.idCaja = i;
			cv.tipoDeCarga = cargas;
		}
		return m;
	}

	// La plataforma del garaje con los diez carros y sus versiones especiales
	static GameObject Carros()
	{
		GameObject[] rines = new GameObject[20];
		// Index i holds Rin(i+1), so rines[0] is Rin1 and rines[19] is Rin20.
		for (int i = 0; i < 20; i++) rines[i] = Motor.Prefab("Rin" + (i + 1));
		string[] materiales = { "oxido", "acero", "cromo", "oro", "fibra", "espacial" };
		GameObject[] defensas = new GameObject[8];
		for (int i = 0; i < 8; i++)
		{
			defensas[i] = Motor.Prefab("Defensa" + i);
			defensas[i].Con<MeshRenderer>();
			// Every bumper gets the same six materials in the order of the materiales array, so
			// material1 is always oxido.
			materialPArachoquesFijo mp = defensas[i].Con<materialPArachoquesFijo>();
			mp.material1 = new Material(materiales[0]); mp.material2 = new Material(materiales[1]); mp.material3 = new Material(materiales[2]);
			mp.material4 = new Material(materiales[3]); mp.material5 = new Material(materiales[4]); mp.material6 = new Material(materiales[5]);
		}
		Texture[] cargas = new Texture[6];
		for (int i = 0; i < 6; i++) cargas[i] = new Texture("carga" + i);
		// The array is indexed by car id and stays sparse: id 25 goes to m[25] and its special
		// version to m[55].
		GameObject[] m = new GameObject[60];
		foreach (int id in idsCarros)
		{
			m[id] = ModeloCarro(id, rines, defensas, cargas);
			m[id + 30] = ModeloCarro(id + 30, rines, defensas, cargas);
		}
		GameObject g = Objeto("Carro");
		NavegarCarros n = g.Con<NavegarCarros>();
		// carroN receives the Nth id of idsCarros and carroNe that id plus 30; if idsCarros
		// changes, these lines must change with it.
		n.carro1 = m[3]; n.carro2 = m[5]; n.carro3 = m[7]; n.carro4 = m[10]; n.carro5 = m[11];
		n.carro6 = m[15]; n.carro7 = m[18]; n.carro8 = m[19]; n.carro9 = m[22]; n.carro10 = m[25];
		n.carro1e = m[33]; n.carro2e = m[35]; n.carro3e = m[37]; n.carro4e = m[40]; n.carro5e = m[41];
		n.carro6e = m[45]; n.carro7e = m[48]; n.carro8e = m[49]; n.carro9e = m[52]; n.carro10e = m[55];
		return g;
	}

	// ---- Escenas ----

	static void MenuPrincipal()
	{
		Base(true);
		Objeto("Menu").Con<principal>();
		Escape("salir");
		GameObject b = Imagen("BotonIdioma");
		b.Con<cambiarIdioma>().imagenesIdioma = Sprites("bandera", 5);
		Texto("Creditos", "creditosActuales");
		Texto("Nivel", "nivelActual");
		Texto("Titulo", "modoDeJuegoTitulo");
		Texto("JuegoRapido", "juegoRapido");
		Texto("Desafio", "desafio");
		Texto("Arcade", "arcade");
		Texto("Desarrollador", "desarrollador");
	}

	static void MenuModoJuego()
	{
		Base();
		Objeto("Modos").Con<mjuego>().style = new GUIStyle();
		Escape("MenuPrincipal");
		// Both the Escape object and the menu manager send back to MenuPrincipal.
		Objeto("Menu").Con<manejadorMenu>().atras = "MenuPrincipal";
		Texto("Titulo", "modoDeJuegoTitulo");
		Texto("JuegoRapido", "juegoRapido");
	}

	static menu Menu(string nombre, bool verificaBloqueo)
	{
		GameObject g = Objeto(nombre);
		g.Con<RectTransform>();
		g.Con<CanvasGroup>();
		// The controller starts in Closed, moves to Open when isOpen is true and returns to Closed
		// when it is false.
		RuntimeAnimatorController c = new RuntimeAnimatorController("Closed");
		c.AgregarTransicion("Closed", "Open", "isOpen", true);
		c.AgregarTransicion("Open", "Closed", "isOpen", false);
		g.Con<Animator>().runtimeAnimatorController = c;
		menu m = g.Con<menu>();
		m.verificaBloqueo = verificaBloqueo;
		return m;
	}

	static void MenuCarro()
	{
		Base();
		publicidad p = Publicidad();
		Objeto("Garaje").Con<mcarro>();
		Carros();
		GameObject conf = Objeto("Configurar");
		ConfigurarCarros cc = conf.Con<ConfigurarCarros>();
		cc.p = p;
		cc.menuConfiguracion = new GUIStyle();
		// botones de pintura 0-19, rines 20-33, reparacion 50-61, nitro 70-75, parachoques 80-87
		Botones(conf, "Pintura", 0, 20);
		// The rim button count is read from PerfilJugador.limiteDeRines at build time, not fixed.
		Botones(conf, "Rin", 20, PerfilJugador.limiteDeRines);
		Botones(conf, "Reparacion", 50, 12);
		Botones(conf, "Nitro", 70, 6);
		Botones(conf, "Parachoques", 80, 8);

		menu principal = Menu("PanelPrincipal", false);
		menuManager mm = Objeto("Paneles").Con<menuManager>();
		// The manager starts on PanelPrincipal; the statistics and upgrade panels skip the lock
		// check, the five purchase panels use it, and the two message panels are stored
		// separately.
		mm.menuActual = principal;
		foreach (string n in new[] { "PanelEstadisticas", "PanelMejoras" }) Menu(n, false);
		foreach (string n in new[] { "PanelPintura", "PanelRines", "PanelParachoques", "PanelNitro", "PanelReparacion" }) Menu(n, true);
		mm.mensaje = Menu("MensajeConfirmar", false);
		mm.mensajeCompra = Menu("MensajeCompra", false);

		// It is built on an Image so Consola can report it as a lock once its alpha is above zero.
		Imagen("CandadoCarro").Con<candadoCarro>();
		Objeto("Equipar").Con<equipar>();
		Objeto("Mejorar").Con<mejorar>();
		Objeto("Probar").Con<probar>();
		Objeto("ReparacionRapida").Con<reparacionRapida>();
		Panel<repararCarroMenu>("MenuReparacion");
		GameObject video = Objeto("Video");
		video.Con<Button>();
		video.Con<unityADS>();
		Efecto<manejadorNitro>("EfectoNitro", null);
		Efecto<manejadorReparacion>("EfectoReparacion", null);
		Escape("MenuPrincipal");

		Texto("Creditos", "creditosActuales");
		Texto("Nivel", "nivelActual");
		Texto("PrecioCarro", "costoCarroActual");
		Texto("CostoEquipar", "costoEquipar");
		Texto("VidaCarro", "vidaCarroActual");
		Texto("Manejo", "infoManejo");
		Texto("Velocidad", "velocidadCarro");
		Texto("Uso", "infoUso");
		Texto("CostoMejora", "infoCostoMejora");
		Texto("MejoraResistencia", "MejoraResistencia");
		Texto("MejoraVelocidad", "MejoraVelocidad");
		Texto("MejoraManejo", "MejoraManejo");
		Texto("MejoraNitro", "MejoraNitro");
		Texto("MejoraParachoques", "MejoraParachoques");
		Texto("MejoraReparacion", "MejoraReparacion");
		Texto("MaterialParachoques", "materialParachoques");
		Texto("ReparacionesRapidas", "reparacionesRapidasDisponibles");
		Texto("CostoReparar", "costoReparar");
		Texto("ComprarCarro", "comprarCarro");
		Texto("AplicarCambios", "aplicarCambios");
		foreach (string b in new[] { "mejoraVidaActual", "mejoraVidaProximo", "mojoraVelocidadActual", "mejoraVelocidadProximo", "mejoraManejoActual", "mejoraManejoProximo", "vidaActual" })
			Imagen("Barra_" + b).Con<barraDinamica>().modoBarra = b;
	}

	static void Botones(GameObject padre, string nombre, int primero, int cantidad)
	{
		for (int i = 0; i < cantidad; i++)
		{
			GameObject b = Imagen(nombre + i, padre);
			// Ids continue from primero, so Botones(conf, "Nitro", 70, 6) makes Nitro0 through
			// Nitro5 with ids 70 to 75.
			b.Con<botonConfigura>().idBoton = primero + i;
			// The Candado and Marca children are what Consola reports under the button's name when
			// visible.
			Imagen("Candado", b).Con<candado>();
			Imagen("Marca", b).Con<equipado>();
			infoNivelMejora nm = Imagen("NivelMejora", b).Con<infoNivelMejora>();
			nm.nivel1 = new Sprite("nivel1"); nm.nivel2 = new Sprite("nivel2"); nm.nivel3 = new Sprite("nivel3"); nm.nivel4 = new Sprite("nivel4");
		}
	}

	static void MenuSeleccionNivel()
	{
		Base();
		Objeto("Seleccion").Con<mnivel>();
		Escape("MenuCarro");
		// Thirty level buttons get nivelBoton 0 to 29; a visible "Completo" mark is reported like
		// an equipped mark.
		for (int i = 0; i < 30; i++)
		{
			GameObject b = Objeto("Nivel" + i);
			b.Con<Button>();
			b.Con<botonSeleccionNivel>().nivelBoton = i;
			Objeto("Numero", b).Con<Text>();
			Imagen("Candado", b).Con<candado>();
			Imagen("Completo", b).Con<equipado>();
			GameObject t = Objeto("Trofeos", b);
			t.Con<Text>();
			t.Con<contarTrofeos>();
		}
		foreach (string t in new[] { "infoNivel", "objetivo1", "objetivo2", "recompensa1", "recompensa2", "carriles", "trafico",
			"trofeoMinPoderes", "trofeoMinChoques", "trofeoSinChoques", "trofeoSinPoderes", "trofeoMonedas" })
			Texto(char.ToUpper(t[0]) + t.Substring(1), t);
		foreach (string m in new[] { "objetivo1", "objetivo2", "recompensa1", "recompensa2" })
		{
			string n = char.ToUpper(m[0]) + m.Substring(1);
			// The objective and reward icons and their yes/no states share one mode string per
			// slot.
			iconoObjetivosRecompensas ic = Imagen("Icono" + n).Con<iconoObjetivosRecompensas>();
			ic.modoIcono = m;
			ic.iconos = Sprites("icono", 14);
			ic.iconoNitro = Sprites("iconoNitro", 5);
			ic.iconoParachoque = Sprites("iconoParachoques", 7);
			ic.iconoReparacion = Sprites("iconoReparacion", 11);
			estadoObjetivoRecompensa e = Imagen("Estado" + n).Con<estadoObjetivoRecompensa>();
			e.modoEstado = m;
			e.si = new Sprite("si");
			e.no = new Sprite("no");
		}
		foreach (string t in new[] { "minPoderes", "minChoques", "maxChoques", "maxPoderes", "minMonedas" })
			Imagen("Trofeo_" + t).Con<trofeoVisible>().nombreTrofeo = t;
		Objeto("Transporte").Con<trasporte>();
		foreach (string t in new[] { "costoTrasporte1", "costoTrasporte2", "costoTrasporte3", "distanciaTransporte", "pagoTeorico", "costoReal", "creditosActuales" })
			Texto(char.ToUpper(t[0]) + t.Substring(1), t);
	}

	static void MenuSeleccionZona()
	{
		Base();
		Objeto("Zonas").Con<mzonaarcade>();
		Escape("MenuCarro");
		// Each zone label uses the same string as both name and tipo.
		foreach (string t in new[] { "Autopista", "Campo", "Ciudad", "Montana" }) Texto(t, t);
		foreach (string t in new[] { "puntosAutopista", "puntosRural", "puntosCiudad", "puntosMontana" })
			Texto(char.ToUpper(t[0]) + t.Substring(1), t);
	}

	// Carrera en trafico: autopista, ciudad, rural, montana y transCiudad
	static void Carrera(bool transporte)
	{
		Base();
		publicidad p = Publicidad();
		Objeto("Nivel").Con<Nivel>();
		GameObject carros = Carros();
		juego j = Objeto("Juego").Con<juego>();
		j.navegarCarros = carros;
		j.p = p;
		Objeto("Interfaz").Con<interfaz>();

		// The road controller starts at x 200, and the next segment is placed 60 units on.
		TerrenoControlador tc = Objeto("Camino", null, 200).Con<TerrenoControlador>();
		tc.proximoEntreTerreno = 60;
		GameObject[] tramos = new GameObject[18];
		// The loop starts at 1, so tramos[0] stays null; Tramo1 to Tramo17 fill terreno to
		// terreno17, each with tipo equal to its number.
		for (int i = 1; i < 18; i++)
		{
			tramos[i] = Motor.Prefab("Tramo" + i);
			tramos[i].Con<MovimientoTerreno>().tipo = i;
			tramos[i].Con<BoxCollider>().size = new Vector3(60, 0.2f, 12);
		}
		tc.terreno = tramos[1]; tc.terreno2 = tramos[2]; tc.terreno3 = tramos[3]; tc.terreno4 = tramos[4]; tc.terreno5 = tramos[5];
		tc.terreno6 = tramos[6]; tc.terreno7 = tramos[7]; tc.terreno8 = tramos[8]; tc.terreno9 = tramos[9]; tc.terreno10 = tramos[10];
		tc.terreno11 = tramos[11]; tc.terreno12 = tramos[12]; tc.terreno13 = tramos[13]; tc.terreno14 = tramos[14]; tc.terreno15 = tramos[15];
		tc.terreno16 = tramos[16]; tc.terreno17 = tramos[17];

		// The spawner sits at x 80 and uses two templates, Auto and Camioneta.
		generarEnemigos ge = Objeto("Trafico", null, 80).Con<generarEnemigos>();
		ge.oponente = Auto("Auto");
		ge.oponente2 = Auto("Camioneta");
		// Credits use id 100 and a spacing of 40 to 60; the nitro, bumper and repair power-ups use
		// ids 1, 2 and 3 with wider ranges.
		Capturable("GeneradorCreditos", "Credito", 100, 40, 60);
		Capturable("GeneradorNitro", "PoderNitro", 1, 90, 150);
		Capturable("GeneradorParachoques", "PoderParachoques", 2, 90, 150);
		Capturable("GeneradorReparacion", "PoderReparacion", 3, 120, 200);
		// A trigger cube of side 20 at x -20 holds DestruirObjetos.
		GameObject limite = Objeto("Limite", null, -20);
		BoxCollider zona = limite.Con<BoxCollider>();
		zona.size = new Vector3(20, 20, 20);
		zona.isTrigger = true;
		limite.Con<DestruirObjetos>();
		GameObject meta = Motor.Prefab("LineaMeta");
		meta.Con<MovimientoTerreno>();
		// The finish-line prefab is handed to the controller at x 90.
		Objeto("Meta", null, 90).Con<ControladorObjetos>().finNivel = meta;

		foreach (string n in new[] { "Derecha", "Izquierda", "Poder0", "Poder1", "Poder2", "Poder3" })
		{
			botonSimple b = Objeto(n).Con<botonSimple>();
			b.juegoAcual = j;
			// The first letter is lowered, so "Poder2" becomes the mode "poder2"; every button
			// also gets the game reference.
			b.modoBoton = char.ToLower(n[0]) + n.Substring(1);
		}
		Panel<pausa>("Pausa");
		Panel<menuResultado>("Resultado").modo = "arcade";
		Panel<menuResultado>("ResultadoDesafio").modo = "desafio";
		Panel<menuReparar>("MenuReparar");
		GameObject video = Objeto("Video");
		video.Con<Button>();
		video.Con<unityADS>();
		Imagen("EfectoChoque").Con<efectoCamara>();
		Imagen("EfectoNitro").Con<efectoCamaraNitro>();
		Imagen("EfectoParachoques").Con<efectoCamaraPArachoque>().parachoquesSkin = Sprites("parachoques", 9);
		Imagen("EfectoReparacion").Con<efectoCamaraReparacion>();
		Imagen("BarraVida").Con<barraDinamica>().modoBarra = "vidaActual";
		foreach (string t in new[] { "infoTiempo", "infoRecorrido", "infoVelocidad", "infoVida", "infoObjetivo", "soloToques", "soloPoderes",
			"soloCreditos", "creditosNivel", "SoloPuntos", "creditosActuales", "carrosDisponibles", "costoReparar" })
			Texto(char.ToUpper(t[0]) + t.Substring(1), t);
		if (transporte)
		{
			// Only transport races get the cargo bar and the payment and used-cargo texts.
			Imagen("BarraCarga").Con<barraDinamica>().modoBarra = "vidaTrasporte";
			Texto("PagoReal", "pagoReal");
			Texto("CargaUsada", "cargaUsada");
		}
	}

	// Carro del trafico: se mueve con el camino, salta al chocar y cuenta el golpe
	static GameObject Auto(string nombre)
	{
		GameObject a = Motor.Prefab(nombre);
		a.Con<MeshRenderer>().materials = new[] { new Material("carroseria") };
		a.Con<Rigidbody>();
		a.Con<BoxCollider>().size = new Vector3(3, 1.5f, 1.5f);
		a.Con<ColorCarroseriaOponente>();
		// salta is set to true on every traffic car, and each carries a dano of 5.
		a.Con<movimientoObjetos>().salta = true;
		a.Con<carroTrafico>().dano = 5;
		return a;
	}

	// Generador de creditos o poderes a lo largo del camino
	static void Capturable(string generador, string nombre, int id, float minimo, float maximo)
	{
		GameObject o = Motor.Prefab(nombre);
		BoxCollider c = o.Con<BoxCollider>();
		c.size = new Vector3(1, 1, 2);
		c.isTrigger = true;
		o.Con<MovimientoTerreno>();
		o.Con<capturable>().id = id;
		// Each generator sits at (80, 1, 0) with random spawning, libertad 3 and its own template.
		GeneradorObjetos g = Objeto(generador, null, 80, 1, 0).Con<GeneradorObjetos>();
		g.generarRandom = true;
		g.recorridoMinimo = minimo;
		g.recorridoMaximo = maximo;
		g.libertad = 3;
		g.objeto = o;
	}

	// Arrancon de 400 metros
	static void Carreras400mts()
	{
		Base();
		publicidad p = Publicidad();
		Objeto("Nivel").Con<Nivel>();
		GameObject carros = Carros();
		GameObject cam = Objeto("Camara");
		cam.Con<Camera>();
		manejarCamara mc = cam.Con<manejarCamara>();
		juego400mts j = Objeto("Juego").Con<juego400mts>();
		j.navegarCarros = carros;
		j.p = p;
		j.camara = mc;
		GameObject tac = Objeto("Tacometro");
		tac.Con<RectTransform>();
		tac.Con<Image>();
		tac.Con<tacometro>();
		// Five lights get ids 0 to 4.
		for (int i = 0; i < 5; i++) Imagen("Luz" + i).Con<luzSemaforo>().id = i;
		Panel<mostrarSemaforoPiques>("Semaforo");
		Panel<menuApuesta>("Apuesta");
		Objeto("Acelerador").Con<acelerador>().juego400 = j;
		GameObject emb = Objeto("Embrague");
		emb.Con<Button>();
		emb.Con<embrague>().juego400 = j;
		GameObject cambio = Imagen("Cambio");
		cambio.Con<Button>();
		cambio.Con<iconoVelocidades>().iconoVelocidad = Sprites("cambio", 6);
		foreach (string n in new[] { "Nitro0", "Nitro1" })
		{
			botonSimple b = Objeto(n).Con<botonSimple>();
			b.juego400 = j;
			// n[5] is the digit in the name, so "Nitro0" gives the mode "poder0".
			b.modoBoton = "poder" + n[5];
		}
		Panel<pausa>("Pausa");
		Panel<menuResultado>("Resultado").modo = "arcade";
		Panel<menuResultado>("ResultadoDesafio").modo = "desafio";
		foreach (string t in new[] { "distanciaEntreCarros", "oponentePique", "creditosApuesta", "infoVelocidadPique", "creditosActuales", "apuesta" })
			Texto(char.ToUpper(t[0]) + t.Substring(1), t);
	}
}
