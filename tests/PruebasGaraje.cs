// Trabajos 4 a 8: garaje, personalizar, probar, mejorar y reparar.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Drives the game through a Partida session with text orders (buttons, calls, clicks and frame
/// counts) and checks the garage: browsing and buying cars, paint, rims and bumper material, trying
/// effects, upgrades and repairs. Each test opens its own Partida in a using block, and most start
/// from p.CarroComprado. After that call the asserts expect 800 credits, or 1800 when siguiente is
/// true. State is read straight from static classes such as PerfilJugador, NavegarCarros and juego,
/// so the asserts see the values the game keeps between orders. Chocar is shared by the repair
/// tests to bring the selected car back to the garage damaged.
/// </summary>
public class PruebasGaraje
{
	/// <summary>
	/// Resolves the car shown in the garage: NavegarCarros.actual indexes listaIdCArros, and that
	/// entry is the id used in PerfilJugador.MiCarro. It is evaluated on each access, so it follows
	/// navigation and purchases made during a test.
	/// </summary>
	static carro Seleccionado => PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];

	/// <summary>
	/// Reads the _Color property of the body material on the player's ColorCarroseriaFijo child, so
	/// it can be compared against Color.green or Color.red.
	/// </summary>
	static Color ColorCarroceria(Partida p) => p.Jugador.GetComponentInChildren<ColorCarroseriaFijo>().renderer.material.GetColor("_Color");

	/// <summary>
	/// True when the named button has a locked candado child; used for paint and rim items.
	/// </summary>
	static bool Candado(Partida p, string boton) => p.Objeto(boton).GetComponentInChildren<candado>().bloqueado;

	/// <summary>
	/// atrasCarro on the first car keeps actual at 0, and twelve siguienteCarro calls stop at 9, so
	/// navigation is clamped at both ends. Index 9 shows Modelo25, and the model of the first car,
	/// Modelo3, is no longer in the scene.
	/// </summary>
	[Fact]
	public void ElCarroElegidoApareceGiraYSeDetieneEnLosExtremos()
	{
		using Partida p = new Partida();
		p.Ordenes("boton Play", "boton Historia", "llamar Carro atrasCarro");
		Assert.Equal(0, NavegarCarros.actual);
		for (int i = 0; i < 12; i++) p.Orden("llamar Carro siguienteCarro");
		Assert.Equal(9, NavegarCarros.actual);
		Assert.NotNull(p.Objeto("Modelo25"));
		Assert.Null(p.Objeto("Modelo3"));
		float y = p.Objeto("Modelo25").transform.eulerAngles.y;
		// Ten frames of automatic spin add 6 degrees, 0.6 per frame; the comparison uses two
		// decimals.
		p.Orden("cuadros 10");
		Assert.Equal(y + 6, p.Objeto("Modelo25").transform.eulerAngles.y, 2);
		// arrastrar a la derecha lo gira a mano y deja de girar solo
		p.Ordenes("clic Carro 30", "cuadros 10");
		// The net angle is y + 4: the 6 earlier degrees minus 2 from the 30-unit drag, with
		// nothing more added during the ten frames after it.
		Assert.Equal(y + 6 - 2, p.Objeto("Modelo25").transform.eulerAngles.y, 2);
	}

	/// <summary>
	/// Jugar on a locked car shows MensajeCompra with its price, 4200 for the first car. Buying it
	/// takes a fresh profile from 5000 to 800 credits, unlocks MiCarro[3] and hides the message.
	/// </summary>
	[Fact]
	public void ComprarCobraYDesbloqueaSoloConCreditosSuficientes()
	{
		using Partida p = new Partida();
		p.Ordenes("boton Play", "boton Historia", "llamar Configurar jugar", "cuadros 1");
		Assert.Equal("MenuCarro", p.Escena);
		Assert.True(p.Visible("MensajeCompra"));
		Assert.Equal("4200", p.Texto("CostoEquipar"));
		Assert.True(p.Script<candadoCarro>("CandadoCarro").bloqueado);
		p.Ordenes("llamar Carro comprarCarro", "llamar Paneles HideMensaje", "cuadros 1");
		Assert.Equal(800, PerfilJugador.credito);
		Assert.False(PerfilJugador.MiCarro[3].bloqueado);
		Assert.False(p.Script<candadoCarro>("CandadoCarro").bloqueado);
		Assert.False(p.Visible("MensajeCompra"));
		// el siguiente cuesta 3200: no alcanza y nada cambia
		p.Ordenes("llamar Carro siguienteCarro", "llamar Configurar jugar", "llamar Carro comprarCarro");
		Assert.Equal(800, PerfilJugador.credito);
		Assert.True(PerfilJugador.MiCarro[5].bloqueado);
		// con justo el precio si compra
		PerfilJugador.credito = 3200;
		p.Orden("llamar Carro comprarCarro");
		Assert.Equal(0, PerfilJugador.credito);
		Assert.False(PerfilJugador.MiCarro[5].bloqueado);
		// Back on the first car, which is now owned, Jugar in history mode goes to level selection
		// and records modeloCarro 3.
		p.Ordenes("llamar Carro atrasCarro", "llamar Configurar jugar");
		Assert.Equal("MenuSeleccionNivel", p.Escena);
		Assert.Equal(3, PerfilJugador.modeloCarro);
		// The same Jugar in Arcade mode leads to zone selection instead of level selection.
		p.Ordenes("escena menuModoJuego", "boton Arcade", "llamar Configurar jugar");
		Assert.Equal("MenuSeleccionZona", p.Escena);
	}

	/// <summary>
	/// Choosing Pintura2 previews green on the body and shows a cost of 100 before anything is
	/// charged. Equipping then takes 800 - 100 = 700 credits and stores idColor 2.
	/// </summary>
	[Fact]
	public void PintarMuestraElCostoYEquiparCobraSiEstaDesbloqueado()
	{
		using Partida p = new Partida();
		p.CarroComprado();
		p.Ordenes("llamar Paneles ShowMenu PanelPintura", "llamar Configurar m_pintura", "clic Pintura2");
		Assert.Equal("100", p.Texto("CostoEquipar"));
		Assert.Equal(Color.green, ColorCarroceria(p));
		// salir del panel sin equipar pide confirmar
		p.Ordenes("llamar Paneles ShowMenu PanelPrincipal", "cuadros 1");
		Assert.True(p.Visible("MensajeConfirmar"));
		// Equipar is clicked while the confirmation is showing; the asserts below check that the
		// color still holds after salir_a_menu_principal.
		p.Ordenes("clic Equipar", "llamar Paneles HideMensaje", "llamar Configurar salir_a_menu_principal", "cuadros 1");
		Assert.Equal(700, PerfilJugador.credito);
		Assert.Equal(2, Seleccionado.idColor);
		Assert.Equal(Color.green, ColorCarroceria(p));
		Assert.True(p.Objeto("Pintura2").GetComponentInChildren<equipado>().equipa);
		// con justo el costo si se equipa
		PerfilJugador.credito = 100;
		// Pintura1 at a cost of 100, with exactly 100 credits, leaves 0, so the credit check
		// accepts an equal amount.
		p.Ordenes("llamar Configurar m_pintura", "clic Pintura1", "clic Equipar");
		Assert.Equal(0, PerfilJugador.credito);
		Assert.Equal(1, Seleccionado.idColor);
	}

	/// <summary>
	/// Pintura5 is locked and Pintura1 is free. Equipping the locked one changes neither the
	/// credits (800) nor idColor (0).
	/// </summary>
	[Fact]
	public void LoBloqueadoNoSeEquipaYSalirSinEquiparDevuelveLoMontado()
	{
		using Partida p = new Partida();
		p.CarroComprado();
		p.Ordenes("llamar Configurar m_pintura", "cuadros 1");
		Assert.True(Candado(p, "Pintura5"));
		Assert.False(Candado(p, "Pintura1"));
		p.Ordenes("clic Pintura5", "clic Equipar", "cuadros 1");
		Assert.Equal(800, PerfilJugador.credito);
		Assert.Equal(0, Seleccionado.idColor);
		// Previewing Pintura1 and then leaving without equipping restores idColor 0 and the red
		// body.
		p.Ordenes("clic Pintura1", "llamar Configurar salir_a_menu_principal", "cuadros 1");
		Assert.Equal(0, Seleccionado.idColor);
		Assert.Equal(Color.red, ColorCarroceria(p));
		// Clicking the locked Rin3 shows a transform named Rin4 as the player's first Rin child.
		// Equipar on it is refused and the first Rin transform goes back to Rin1.
		p.Ordenes("llamar Configurar m_rines", "clic Rin3", "cuadros 2");
		Assert.True(Candado(p, "Rin3"));
		Assert.Equal("Rin4", p.Jugador.GetComponentsInChildren<Transform>().First(t => t.name.StartsWith("Rin")).name);
		p.Ordenes("clic Equipar", "cuadros 2");
		Assert.Equal("Rin1", p.Jugador.GetComponentsInChildren<Transform>().First(t => t.name.StartsWith("Rin")).name);
	}

	/// <summary>
	/// The first subirMateria costs 200 and shows the acero material, and a second costs 1000. Two
	/// bajarMaterial steps from there show 0.
	/// </summary>
	[Fact]
	public void ElMaterialDelParachoquesCambiaElCostoYSeQuedaAlEquipar()
	{
		using Partida p = new Partida();
		p.CarroComprado();
		p.Ordenes("llamar Configurar m_parachoques", "clic Parachoques0", "llamar Configurar subirMateria", "cuadros 1");
		Assert.Equal("200", p.Texto("CostoEquipar"));
		Assert.Equal("acero", p.Jugador.GetComponentInChildren<materialPArachoquesFijo>().renderer.material.name);
		p.Orden("llamar Configurar subirMateria");
		Assert.Equal("1000", p.Texto("CostoEquipar"));
		p.Ordenes("llamar Configurar bajarMaterial", "llamar Configurar bajarMaterial");
		Assert.Equal("0", p.Texto("CostoEquipar"));
		// One more subirMateria brings the cost back to 200, so equipping takes 800 to 600 and
		// stores idMateriaParachoques 2.
		p.Ordenes("llamar Configurar subirMateria", "clic Equipar", "llamar Configurar salir_a_menu_principal");
		Assert.Equal(600, PerfilJugador.credito);
		Assert.Equal(2, Seleccionado.idMateriaParachoques);
	}

	/// <summary>
	/// Probar and Reparacion0 start particle effects that stop by themselves: nitro within 160
	/// frames and repair within 60. The bumper's Probar spawns Defensa0, which is gone within 310
	/// frames.
	/// </summary>
	[Fact]
	public void ProbarEnciendeElEfectoYSeApagaAlAcabarSuTiempo()
	{
		using Partida p = new Partida();
		p.CarroComprado();
		p.Ordenes("llamar Configurar m_nitro", "clic Probar");
		Assert.True(p.Script<ParticleSystem>("EfectoNitro").isPlaying);
		p.Orden("cuadros 160");
		Assert.False(p.Script<ParticleSystem>("EfectoNitro").isPlaying);
		p.Ordenes("llamar Configurar m_reparacion", "clic Reparacion0");
		Assert.True(p.Script<ParticleSystem>("EfectoReparacion").isPlaying);
		p.Orden("cuadros 60");
		Assert.False(p.Script<ParticleSystem>("EfectoReparacion").isPlaying);
		p.Ordenes("llamar Configurar m_parachoques", "clic Probar", "cuadros 1");
		Assert.NotNull(p.Objeto("Defensa0"));
		p.Orden("cuadros 310");
		Assert.Null(p.Objeto("Defensa0"));
	}

	/// <summary>
	/// With siguiente: true the profile starts at 1800 credits. The nitro levels cost 240 (down to
	/// 1560), 360 and 560, since 1800 - 640 = 1160. The fourth click, at Max, changes neither the
	/// level nor the credits.
	/// </summary>
	[Fact]
	public void MejorarCobraSubeHastaTresYRechazaSinCreditos()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		p.Ordenes("llamar Configurar m_nitro", "clic Mejorar");
		Assert.Equal(1, PerfilJugador.MiNitro[0].nivel);
		Assert.Equal(1560, PerfilJugador.credito);
		Assert.Equal("360", p.Texto("CostoMejora"));
		p.Ordenes("clic Mejorar", "clic Mejorar", "clic Mejorar");
		Assert.Equal(3, PerfilJugador.MiNitro[0].nivel);
		Assert.Equal(640, PerfilJugador.credito);
		Assert.Equal("Max", p.Texto("CostoMejora"));
		// sin creditos la mejora del carro no se hace
		p.Orden("llamar Configurar mejorarResistencia");
		Assert.Equal(0, Seleccionado.nivelResistencia);
		// lo gastado en la mejora sigue gastado al volver al menu principal
		p.Orden("tecla Escape");
		Assert.Equal("MenuPrincipal", p.Escena);
		Assert.Equal(640, PerfilJugador.credito);
	}

	/// <summary>
	/// Two mejorarResistencia calls raise nivelResistencia only to 1. The first costs 960, leaving
	/// 840, and the second is refused because the next price shown is 1440. mejorarVelocidad then
	/// costs 768, leaving 72.
	/// </summary>
	[Fact]
	public void MejorarElCarroCobraYMueveLasBarras()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		float barra = p.Objeto("Barra_mejoraVidaActual").transform.localScale.x;
		p.Ordenes("llamar Configurar mejorarResistencia", "llamar Configurar mejorarResistencia");
		Assert.Equal(1, Seleccionado.nivelResistencia);
		Assert.Equal(1800 - 960, PerfilJugador.credito);
		Assert.True(p.Objeto("Barra_mejoraVidaActual").transform.localScale.x > barra);
		Assert.Equal("1440", p.Texto("MejoraResistencia"));
		p.Orden("llamar Configurar mejorarVelocidad");
		Assert.Equal(1, Seleccionado.nivelVelocidad);
		Assert.Equal(840 - 768, PerfilJugador.credito);
	}

	// Una carrera del desafio buscando el trafico, y de vuelta al garaje
	static void Chocar(Partida p)
	{
		p.JugarNivel(0);
		p.Conducir(1500, buscaTrafico: true);
		p.Orden("llamar Interfaz garaje");
		Assert.True(Seleccionado.resitenciaActual <= 15);
	}

	/// <summary>
	/// A quick repair refills resistance to 20 and leaves reparacionRapida at 2. Two more clicks
	/// keep MenuReparacion closed, and only the fourth click opens it.
	/// </summary>
	[Fact]
	public void LaReparacionRapidaLlenaLaVidaYSinReparacionesAbreElMenu()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		Chocar(p);
		p.Orden("clic ReparacionRapida");
		Assert.Equal(20, Seleccionado.resitenciaActual);
		Assert.Equal(2, PerfilJugador.reparacionRapida, 2);
		p.Ordenes("clic ReparacionRapida", "clic ReparacionRapida", "cuadros 1");
		Assert.False(p.Visible("MenuReparacion"));
		p.Ordenes("clic ReparacionRapida", "cuadros 1");
		Assert.True(p.Visible("MenuReparacion"));
	}

	/// <summary>
	/// repararConCreditos charges 1000 and refills to 20. After a second crash the credits are
	/// under 1000, and the same call changes neither resistance nor credits.
	/// </summary>
	[Fact]
	public void RepararConCreditosCobraYSinCreditosNoRepara()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		Chocar(p);
		int credito = PerfilJugador.credito;
		p.Orden("llamar ReparacionRapida repararConCreditos");
		Assert.Equal(credito - 1000, PerfilJugador.credito);
		Assert.Equal(20, Seleccionado.resitenciaActual);
		Chocar(p);
		float vida = Seleccionado.resitenciaActual;
		credito = PerfilJugador.credito;
		Assert.True(credito < 1000);
		p.Orden("llamar ReparacionRapida repararConCreditos");
		Assert.Equal(vida, Seleccionado.resitenciaActual);
		Assert.Equal(credito, PerfilJugador.credito);
	}

	/// <summary>
	/// reparacionConVideo refills to 20 and counts exactly one more shown ad.
	/// </summary>
	[Fact]
	public void RepararConVideoYElMecanico()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		Chocar(p);
		int mostrados = UnityEngine.Advertisements.Advertisement.mostrados;
		p.Orden("llamar Video reparacionConVideo");
		Assert.Equal(20, Seleccionado.resitenciaActual);
		Assert.Equal(mostrados + 1, UnityEngine.Advertisements.Advertisement.mostrados);
		// el mecanico devuelve un punto cada velocidadMecanido segundos
		Chocar(p);
		float vida = Seleccionado.resitenciaActual;
		// Backdating fechaUltimaReparacion by three mechanic periods plus one second makes the 25
		// frames restore exactly 3 points, not 4.
		PerfilJugador.fechaUltimaReparacion = DateTime.UtcNow.AddSeconds(-PerfilJugador.velocidadMecanido * 3 - 1).ToString();
		p.Orden("cuadros 25");
		Assert.Equal(vida + 3, Seleccionado.resitenciaActual);
	}
}
