// Trabajos 9, 11 y 12: elegir nivel, fin de carrera y arcade sin fin.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Covers level selection, end-of-race rewards, destruction and retries, the finish line and
/// interstitial ads, mileage unlocks and endless Arcade zones. Races run through p.JugarNivel and
/// p.Conducir, and their outcome is read from the static juego fields finJuego, vida, recorrido and
/// puntosPartida. Credit checks start from 1800 after CarroComprado(siguiente: true) and add the
/// truncated share of puntosPartida that the race pays.
/// </summary>
public class PruebasNiveles
{
	/// <summary>
	/// Same lookup as in the garage tests: the id at NavegarCarros.actual indexes MiCarro.
	/// </summary>
	static carro Seleccionado => PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];

	/// <summary>
	/// Level 0 shows as open with no trophies, while level 1 is locked and its button is not
	/// interactable. setNivel 0 fills in the objectives, rewards and icons, and IniciarJuego opens
	/// the level's scene.
	/// </summary>
	[Fact]
	public void ElegirNivelMuestraSusDatosYAbreSuEscena()
	{
		using Partida p = new Partida();
		p.Ordenes("escena MenuSeleccionNivel", "cuadros 50");
		Assert.Equal("0", p.Objeto("Nivel0").GetComponentInChildren<Text>().text);
		Assert.False(p.Objeto("Nivel0").GetComponentInChildren<candado>().bloqueado);
		Assert.True(p.Objeto("Nivel1").GetComponentInChildren<candado>().bloqueado);
		Assert.False(p.Script<Button>("Nivel1").interactable);
		Assert.Equal("0", p.Objeto("Nivel0").GetComponentInChildren<contarTrofeos>().GetComponent<Text>().text);
		p.Ordenes("llamar Seleccion setNivel 0", "cuadros 50");
		Assert.Equal("Runs over 800", p.Texto("Objetivo1"));
		Assert.Equal("Capture more than 5 Credits", p.Texto("Objetivo2"));
		Assert.Equal("Painting Available", p.Texto("Recompensa1"));
		Assert.Equal("Level 1 Unlocked", p.Texto("Recompensa2"));
		Assert.Equal("0/5", p.Texto("TrofeoMonedas"));
		Assert.Equal("icono12", p.Script<Image>("IconoObjetivo2").sprite.name);
		Assert.Equal("no", p.Script<Image>("EstadoObjetivo1").sprite.name);
		p.Orden("llamar Seleccion IniciarJuego");
		Assert.Equal("autopista", p.Escena);
		// The scene depends on the level id: 10 opens carreras400mts, 11 opens ciudad and 21 opens
		// rural.
		foreach (var (nivel, escena) in new[] { (10, "carreras400mts"), (11, "ciudad"), (21, "rural") })
		{
			p.Ordenes("escena MenuSeleccionNivel", "llamar Seleccion setNivel " + nivel, "llamar Seleccion IniciarJuego");
			Assert.Equal(escena, p.Escena);
		}
		// Starting a zone from zone selection gives rural nivelID 82, the same as quick play.
		p.Ordenes("escena MenuSeleccionZona", "llamar Zonas IniciarJuego rural");
		Assert.Equal("rural", p.Escena);
		Assert.Equal(82, Nivel.nivelID);
	}

	/// <summary>
	/// Finishing level 0 with life left and at least 5 credits collected meets the objective.
	/// Credits become 1800 plus puntosPartida times 0.092, truncated; with 10000 points that is
	/// 2720. One more color unlocks, and level 1 opens and is saved as the string False.
	/// </summary>
	[Fact]
	public void CumplirElObjetivoDaLaRecompensaYAbreElSiguienteNivel()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		int colores = PerfilJugador.miColor.Count(c => !c.bloqueado);
		p.JugarNivel(0);
		p.Conducir(6000);
		Assert.True(juego.finJuego);
		Assert.True(juego.vida > 0);
		Assert.True(juego.creditosPartida >= 5);
		Assert.True(juego.ObjetivoCompletado);
		Assert.Equal(1800 + (int)(juego.puntosPartida * 0.092), PerfilJugador.credito);
		Assert.Equal(colores + 1, PerfilJugador.miColor.Count(c => !c.bloqueado));
		Assert.False(PerfilJugador.MiNivel[1].bloqueado);
		Assert.Equal("False", PlayerPrefs.GetString("nivel1bloqueado"));
		Assert.Equal(1, PerfilJugador.MiNivel[0].completoObjetivo2);
		p.Orden("cuadros 1");
		Assert.True(p.Visible("ResultadoDesafio"));
		// doble credito por video, una sola vez
		int credito = PerfilJugador.credito;
		// Each call would add puntosPartida times 0.077, truncated, so 10000 points would add 770.
		p.Ordenes("llamar Video dobleCreditos", "llamar Video dobleCreditos");
		Assert.Equal(credito + (int)(juego.puntosPartida * 0.077f), PerfilJugador.credito);
		// siguienteNivel moves to level 1 in the same autopista scene, with its own objective
		// text.
		p.Orden("llamar Juego siguienteNivel");
		Assert.Equal(1, Nivel.nivelID);
		Assert.Equal("autopista", p.Escena);
		Assert.Equal("Runs over 1000", Nivel.objetivo1);
		p.Ordenes("escena MenuSeleccionNivel", "cuadros 50");
		Assert.True(p.Objeto("Nivel0").GetComponentInChildren<equipado>().equipa);
		Assert.False(p.Objeto("Nivel1").GetComponentInChildren<candado>().bloqueado);
	}

	/// <summary>
	/// With idBuscado: 0 the race ends with fewer than 5 credits collected. Only objective 1 is
	/// recorded, level 1 stays locked and siguienteNivel keeps nivelID at 0.
	/// </summary>
	[Fact]
	public void SinElObjetivoElSiguienteNivelSigueCerrado()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		p.JugarNivel(0);
		p.Conducir(6000, idBuscado: 0);
		Assert.True(juego.finJuego);
		Assert.True(juego.creditosPartida < 5);
		Assert.False(juego.ObjetivoCompletado);
		Assert.Equal(1, PerfilJugador.MiNivel[0].completoObjetivo1);
		Assert.True(PerfilJugador.MiNivel[1].bloqueado);
		p.Orden("llamar Juego siguienteNivel");
		Assert.Equal(0, Nivel.nivelID);
	}

	/// <summary>
	/// Being destroyed still pays the 0.092 share, saves the credits and keeps the best distance.
	/// kilometraje adds recorrido / 1000, so 2500 gives 2.5.
	/// </summary>
	[Fact]
	public void DestruidoPagaGuardaYSeRepiteConCreditosOReparacion()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		p.JugarNivel(0);
		p.Conducir(500);
		p.Conducir(3000, buscaTrafico: true);
		Assert.True(juego.finJuego);
		Assert.Equal(0, juego.vida);
		Assert.Equal(0, Seleccionado.resitenciaActual);
		Assert.Equal(1800 + (int)(juego.puntosPartida * 0.092), PerfilJugador.credito);
		Assert.Equal(juego.recorrido / 1000, Seleccionado.kilometraje, 3);
		Assert.Equal(PerfilJugador.credito, PlayerPrefs.GetInt("credito"));
		int mejorDistancia = PerfilJugador.MiNivel[0].mejorDistanciaTotal;
		Assert.True(mejorDistancia > 100);
		p.Ordenes("llamar Juego abrirMenuResultado", "cuadros 1");
		Assert.True(p.Visible("MenuReparar"));
		int credito = PerfilJugador.credito;
		// repetirConCreditos charges 1000 and restarts with 20 vida and recorrido 0.
		p.Orden("llamar Juego repetirConCreditos");
		Assert.Equal(credito - 1000, PerfilJugador.credito);
		Assert.Equal(20, juego.vida);
		Assert.False(juego.finJuego);
		Assert.Equal(0, juego.recorrido, 0);
		p.Conducir(3000, buscaTrafico: true);
		// destruido antes no pierde la mejor distancia
		Assert.True(juego.recorrido < mejorDistancia);
		Assert.Equal(mejorDistancia, PerfilJugador.MiNivel[0].mejorDistanciaTotal);
		// repetirConReparacion leaves 2 quick repairs and refills the selected car to 20.
		p.Orden("llamar Juego repetirConReparacion");
		Assert.Equal(2, PerfilJugador.reparacionRapida, 2);
		Assert.Equal(20, Seleccionado.resitenciaActual);
		// sin otro carro con vida no se cambia
		p.Conducir(3000, buscaTrafico: true);
		p.Orden("llamar Juego repetirConOtroCarro");
		Assert.True(juego.finJuego);
		// con otro carro con vida se corre con ese
		PerfilJugador.MiCarro[3].bloqueado = false;
		p.Orden("llamar Juego repetirConOtroCarro");
		Assert.Equal(3, p.Jugador.GetComponent<carro>().id);
		Assert.False(juego.finJuego);
	}

	/// <summary>
	/// The finish line is absent while restanteEstatico is still at or above 150. It appears with
	/// restanteEstatico between 80 and 90, together with a log message.
	/// </summary>
	[Fact]
	public void LaMetaApareceCercaDelFinalYCadaCuartaPartidaHayIntersticial()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		p.JugarNivel(0);
		p.Conducir(6000, hasta: () => juego.restanteEstatico < 150);
		Assert.Null(p.Objeto("LineaMeta"));
		p.Conducir(6000, hasta: () => p.Objeto("LineaMeta") != null);
		Assert.InRange(juego.restanteEstatico, 80, 90);
		Assert.Contains("Debe salir la meta", p.Salida.ToString());
		publicidad anuncios = p.Script<publicidad>("Publicidad");
		// Three destroyed-and-repaired races leave contadorPartidas at 3. The fourth race shows
		// one ad and brings the counter to 4.
		for (int partida = 1; partida <= 3; partida++)
		{
			p.Conducir(6000, buscaTrafico: true);
			p.Orden("llamar Juego repetirConReparacion");
		}
		Assert.Equal(3, publicidad.contadorPartidas);
		int mostrados = Advertisement.mostrados;
		p.Conducir(6000, buscaTrafico: true);
		Assert.Equal(mostrados + 1, Advertisement.mostrados);
		Assert.Equal(4, publicidad.contadorPartidas);
	}

	/// <summary>
	/// Starting from 99.9 km, one race passes 100, which makes car 35 visible. Back in the garage,
	/// limiteCarrosDesbloqueados reads 11.
	/// </summary>
	[Fact]
	public void UnCarroConCienKilometrosDesbloqueaSuVersionEspecial()
	{
		using Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		Assert.False(PerfilJugador.MiCarro[35].visible);
		Seleccionado.kilometraje = 99.9f;
		p.JugarNivel(0);
		p.Conducir(3000, buscaTrafico: true);
		Assert.True(Seleccionado.kilometraje >= 100);
		Assert.True(PerfilJugador.MiCarro[35].visible);
		p.Orden("llamar Interfaz garaje");
		Assert.Equal(11, PerfilJugador.limiteCarrosDesbloqueados);
	}

	/// <summary>
	/// In Arcade the race does not end by distance: Nivel.distanciaEstatica follows recorrido to
	/// within 1 and probabolidadDobleEstatica rises above 5. Crashing ends it and stores
	/// puntosPartida as the zone's puntosMaximo in MiNivel[82].
	/// </summary>
	[Fact]
	public void ElArcadeNoTerminaPorDistanciaYGuardaElMejorPuntajeDeLaZona()
	{
		using Partida p = new Partida();
		p.CarroComprado("Arcade", siguiente: true);
		p.Ordenes("llamar Configurar jugar", "llamar Zonas IniciarJuego rural");
		Assert.Equal("rural", p.Escena);
		p.Conducir(3000);
		Assert.False(juego.finJuego);
		Assert.True(juego.recorrido > 300);
		Assert.InRange(Nivel.distanciaEstatica - juego.recorrido, -1f, 1f);
		Assert.True(Nivel.probabolidadDobleEstatica > 5);
		p.Conducir(6000, buscaTrafico: true);
		Assert.True(juego.finJuego);
		Assert.Equal(juego.puntosPartida, PerfilJugador.MiNivel[82].puntosMaximo);
		// repetir la zona recarga su escena
		p.Orden("llamar Interfaz repetirNivel");
		Assert.Equal("rural", p.Escena);
		// The zone menu shows that best score as the text of PuntosRural.
		p.Ordenes("escena MenuSeleccionZona", "cuadros 1");
		Assert.Equal("" + PerfilJugador.MiNivel[82].puntosMaximo, p.Texto("PuntosRural"));
	}
}
