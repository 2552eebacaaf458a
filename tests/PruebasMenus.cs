// Trabajos 1 a 3: perfil nuevo y guardado, idioma, menus.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the starting profile, persistence across two separate program runs, the language cycle,
/// movement between menu scenes, unknown scenes, garage panels and pause. Most tests use an
/// in-process Partida. UnSegundoArranqueEncuentraLoGuardado instead starts the built program twice
/// through Arrancar, sharing one PlayerPrefs file. Game mode and level id are read from the static
/// variablesGolbales and Nivel after menu orders.
/// </summary>
public class PruebasMenus
{
	/// <summary>
	/// A fresh profile has 5000 credits, ten visible cars that are all locked, and only level 0
	/// open. The name and credits are already written to PlayerPrefs.
	/// </summary>
	[Fact]
	public void PerfilNuevoConCreditosCarrosVisiblesBloqueadosYNivelCeroAbierto()
	{
		using Partida p = new Partida();
		Assert.Equal(5000, PerfilJugador.credito);
		int[] visibles = Enumerable.Range(0, 60).Where(i => PerfilJugador.MiCarro[i].visible).ToArray();
		Assert.Equal(new[] { 3, 5, 7, 10, 11, 15, 18, 19, 22, 25 }, visibles);
		Assert.All(visibles, i => Assert.True(PerfilJugador.MiCarro[i].bloqueado));
		Assert.False(PerfilJugador.MiNivel[0].bloqueado);
		Assert.True(PerfilJugador.MiNivel[1].bloqueado);
		Assert.Equal("jugador", PlayerPrefs.GetString("nombre"));
		Assert.Equal(5000, PlayerPrefs.GetInt("credito"));
	}

	// Dos arranques del programa con el mismo archivo de PlayerPrefs
	static string Arrancar(string archivo, params string[] ordenes)
	{
		// Runs the assembly that defines Escenas under dotnet, with PLAYERPREFS pointing at the
		// given file. It writes one order per line to standard input and returns all output once
		// the process exits.
		ProcessStartInfo inicio = new ProcessStartInfo("dotnet", typeof(Escenas).Assembly.Location)
		{
			RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false
		};
		inicio.Environment["PLAYERPREFS"] = archivo;
		using Process proceso = Process.Start(inicio);
		foreach (string o in ordenes) proceso.StandardInput.WriteLine(o);
		// Closing standard input marks the end of the orders before the output is read to its end.
		proceso.StandardInput.Close();
		string salida = proceso.StandardOutput.ReadToEnd();
		proceso.WaitForExit();
		return salida;
	}

	[Fact]
	public void UnSegundoArranqueEncuentraLoGuardado()
	{
		// Both runs share this temp file, and it is deleted in finally even when an assert fails.
		string archivo = Path.GetTempFileName();
		try
		{
			Arrancar(archivo, "llamar BotonIdioma proximoIdioma", "boton Play", "boton Historia",
				"llamar Configurar jugar", "llamar Carro comprarCarro", "salir");
			// The first run changes language once and buys the first car. The second run must show
			// 800 credits and French text, and after Jugar it must reach level selection instead
			// of the purchase message.
			string segunda = Arrancar(archivo, "ver", "boton Play", "boton Historia", "llamar Configurar jugar", "ver");
			Assert.Contains("Creditos: 800", segunda);
			Assert.Contains("JuegoRapido: Jeu Rapide", segunda);
			// el carro comprado ya no pide compra: Jugar abre los niveles
			Assert.Contains("== escena: MenuSeleccionNivel", segunda);
		}
		finally { File.Delete(archivo); }
	}

	/// <summary>
	/// Starting from English, five proximoIdioma steps go round all the languages. After each step
	/// the flag sprite is named bandera plus miIdioma, and at the end miIdioma is back at 1.
	/// </summary>
	[Fact]
	public void ElIdiomaRecorreLosCincoYVuelveAlPrimero()
	{
		using Partida p = new Partida();
		Assert.Equal("Quick Play", p.Texto("JuegoRapido"));
		string[] esperados = { "Jeu Rapide", "Jogo rápido", "Schnelles Spiel", "Juego Rapido", "Quick Play" };
		foreach (string e in esperados)
		{
			p.Orden("llamar BotonIdioma proximoIdioma");
			Assert.Equal(e, p.Texto("JuegoRapido"));
			Assert.Equal("bandera" + PerfilJugador.miIdioma, p.Script<UnityEngine.UI.Image>("BotonIdioma").sprite.name);
		}
		Assert.Equal(1, PerfilJugador.miIdioma);
		// One more step makes the language 2, and that value is found in PlayerPrefs after the
		// purchase.
		p.Ordenes("llamar BotonIdioma proximoIdioma", "boton Play", "boton Historia", "llamar Configurar jugar", "llamar Carro comprarCarro");
		Assert.Equal(2, PlayerPrefs.GetInt("idioma"));
	}

	/// <summary>
	/// Play opens menuModoJuego, and both Atras and Escape return to MenuPrincipal. Arcade sets
	/// modoJuego to 2, Historia to 1 and quick play to 0.
	/// </summary>
	[Fact]
	public void LosMenusLlevanDeUnaEscenaAOtraYFijanElModo()
	{
		using Partida p = new Partida();
		p.Orden("boton Play");
		Assert.Equal("menuModoJuego", p.Escena);
		p.Orden("boton Atras");
		Assert.Equal("MenuPrincipal", p.Escena);
		p.Ordenes("boton Play", "boton Arcade");
		Assert.Equal("MenuCarro", p.Escena);
		Assert.Equal(2, variablesGolbales.modoJuego);
		p.Orden("tecla Escape");
		Assert.Equal("MenuPrincipal", p.Escena);
		p.Ordenes("boton Play", "boton Historia");
		Assert.Equal(1, variablesGolbales.modoJuego);
		p.Ordenes("escena menuModoJuego", "llamar Menu cambiarScena juegoRapido");
		Assert.Equal(0, variablesGolbales.modoJuego);
		// Quick play loads one of four zones, and nivelID is 81 plus its index in this list; for
		// example, rural gives 82.
		string[] zonas = { "autopista", "rural", "ciudad", "montana" };
		Assert.Equal(81 + Array.IndexOf(zonas, p.Escena), Nivel.nivelID);
		// Escape on the main menu ends the engine, which shows in Motor.Terminado.
		p.Ordenes("escena MenuPrincipal", "tecla Escape");
		Assert.True(Motor.Terminado);
	}

	[Fact]
	public void UnaEscenaDesconocidaAvisaYLaEscenaSeQueda()
	{
		using Partida p = new Partida();
		// An unknown scene name writes "couldn't be loaded" to the output and leaves MenuPrincipal
		// loaded.
		p.Orden("escena pruebas");
		Assert.Equal("MenuPrincipal", p.Escena);
		Assert.Contains("couldn't be loaded", p.Salida.ToString());
	}

	/// <summary>
	/// After one frame ShowMenu hides PanelPrincipal, shows the chosen panel and puts that panel's
	/// Animator in its Open state.
	/// </summary>
	[Fact]
	public void LosPanelesDelGarajeAbrenYCierranConSuAnimador()
	{
		using Partida p = new Partida();
		p.CarroComprado();
		Assert.True(p.Visible("PanelPrincipal"));
		p.Ordenes("llamar Paneles ShowMenu PanelPintura", "cuadros 1");
		Assert.True(p.Visible("PanelPintura"));
		Assert.False(p.Visible("PanelPrincipal"));
		Assert.True(p.Script<Animator>("PanelPintura").GetCurrentAnimatorStateInfo(0).IsName("Open"));
	}

	/// <summary>
	/// juego.recorrido stays frozen through 50 paused frames and grows again after continuar.
	/// </summary>
	[Fact]
	public void PausaDetieneLaCarreraYContinuarLaSigue()
	{
		using Partida p = new Partida();
		p.Ordenes("boton Play", "llamar Menu cambiarScena juegoRapido", "cuadros 50", "llamar Interfaz activarPausa");
		float recorrido = juego.recorrido;
		p.Orden("cuadros 50");
		Assert.True(p.Visible("Pausa"));
		Assert.Equal(recorrido, juego.recorrido);
		p.Ordenes("llamar Interfaz continuar", "cuadros 50");
		Assert.False(p.Visible("Pausa"));
		Assert.True(juego.recorrido > recorrido);
	}
}
