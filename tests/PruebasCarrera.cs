// Trabajo 10: carrera en trafico, y las reglas de choques y poderes.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Tests for the traffic race, its hits and its power-ups. Each test starts a fresh Partida.
/// </summary>
public class PruebasCarrera
{
	/// <summary>
	/// Buys the next car (5) and plays level 0, which must load the autopista scene.
	/// </summary>
	static Partida Carrera()
	{
		Partida p = new Partida();
		p.CarroComprado(siguiente: true);
		p.JugarNivel(0);
		Assert.Equal("autopista", p.Escena);
		return p;
	}

	/// <summary>
	/// The car starts in lane 2. D moves it to lane 3, and two Izquierda clicks move it to lane 1.
	/// After 100 frames z matches carril[k] to 0 decimals, for example -3 for lane 3.
	/// </summary>
	[Fact]
	public void ElCarroAceleraCambiaDeCarrilYLosTramosSiguenLaPista()
	{
		using Partida p = Carrera();
		Assert.Equal("juego", variablesGolbales.estado);
		Assert.True(p.Jugador.GetComponentInChildren<SensorDelantero>().collider.enabled);
		p.Orden("cuadros 100");
		Assert.True(juego.velocidadActual > Nivel.velocidadTerrenoEstatica);
		Assert.Equal(2, carro.miCarril);
		p.Ordenes("tecla D", "cuadros 100");
		Assert.Equal(3, carro.miCarril);
		Assert.Equal(variablesGolbales.carril[3], p.Jugador.transform.position.z, 0);
		p.Ordenes("clic Izquierda", "clic Izquierda", "cuadros 100");
		Assert.Equal(1, carro.miCarril);
		Assert.Equal(variablesGolbales.carril[1], p.Jugador.transform.position.z, 0);
		Assert.True(Motor.Objetos.Count(g => g.name == "Tramo1") >= 3);
		Assert.Equal("Credits: " + juego.creditosPartida + "/5", p.Texto("InfoObjetivo"));
	}

	[Fact]
	public void ElTraficoChocadoCuentaSacudeYQuitaVida()
	{
		using Partida p = Carrera();
		// One hit brings life to 15 and the bar scale to 0.75. carroTrafico sets
		// tiempoEfectoChoque 3 s ahead, so efectoCamara's alpha of remaining*0.54 is positive, and
		// the particles play only in the first 0.2 s.
		p.Conducir(2000, buscaTrafico: true, hasta: () => juego.toquesPartida > 0);
		Assert.Equal(1, juego.toquesPartida);
		Assert.Equal(15, juego.vida);
		p.Orden("cuadros 1");
		Assert.True(p.Script<Image>("EfectoChoque").color.a > 0);
		Assert.True(p.Jugador.GetComponentInChildren<efectoParticulasChoque>().particleSystem.isPlaying);
		Assert.Equal(0.75f, p.Objeto("BarraVida").transform.localScale.x);
		Assert.Equal("1", p.Texto("SoloToques"));
		// bajo un cuarto de vida el carro echa humo
		p.Conducir(2000, buscaTrafico: true, hasta: () => juego.toquesPartida == 4);
		// humoActivo is set after the fourth hit, and humo starts its particles on the next
		// Update.
		Assert.True(juego.humoActivo);
		p.Orden("cuadros 1");
		Assert.True(p.Jugador.GetComponentInChildren<humo>().particleSystem.isPlaying);
	}

	[Fact]
	public void LoQueQuedaAtrasSeDestruye()
	{
		using Partida p = Carrera();
		// After 600 frames no root MovimientoTerreno object is left behind x -31.
		p.Conducir(600);
		Assert.DoesNotContain(Motor.Objetos, g => g.transform.parent == null && g.transform.position.x < -31 && g.GetComponent<MovimientoTerreno>() != null);
	}

	[Fact]
	public void LosCreditosYPoderesSeCapturanYLosPoderesSeActivan()
	{
		using Partida p = Carrera();
		// el primer premio sale a su distancia al azar, no en el primer cuadro
		Assert.DoesNotContain(Motor.Objetos, g => g.GetComponent<capturable>() != null);
		// capturable passes its id to juego.capturaPoder. Id 100 counts as a credit and id 1 as a
		// nitro.
		p.Conducir(2000, hasta: () => juego.creditosPartida > 0);
		Assert.Equal(1, juego.creditosPartida);
		p.Conducir(4000, idBuscado: 1, hasta: () => juego.poderes.Contains(1));
		int nitro = Array.IndexOf(juego.poderes, 1);
		Assert.True(nitro >= 0);
		p.Ordenes("clic Poder" + nitro, "cuadros 1");
		Assert.True(juego.nitroActivo);
		Assert.Equal(0, juego.poderes[nitro]);
		Assert.Equal(juego.velocidadBase * juego.nitro, juego.velocidadActual, 3);
		Assert.Equal(1.2f, juego.nitro);
		// el nitro dura tMaximoNitro segundos
		p.Orden("cuadros " + (juego.tMaximoNitro * 50 - 5));
		Assert.True(juego.nitroActivo);
		p.Orden("cuadros 10");
		Assert.False(juego.nitroActivo);
		Assert.Equal(1, juego.poderesPartida);
	}

	[Fact]
	public void ElParachoquesReduceElDanoYLaReparacionDevuelveVida()
	{
		using Partida p = Carrera();
		// A 5-damage hit with the bumper costs (int)(5*(1-0.3f)) = 3 life. The repair then gives
		// back 5, capped at vidaBase.
		p.Conducir(6000, idBuscado: 2, hasta: () => juego.poderes[0] == 2);
		p.Orden("clic Poder0");
		Assert.True(juego.paraChoquesActivo);
		int vida = juego.vida, toques = juego.toquesPartida;
		p.Conducir(250, buscaTrafico: true, hasta: () => juego.toquesPartida > toques);
		Assert.Equal(toques + 1, juego.toquesPartida);
		Assert.Equal(vida - (int)(5 * (1 - 0.3f)), juego.vida);
		p.Conducir(6000, idBuscado: 3, hasta: () => juego.poderes.Contains(3));
		vida = juego.vida;
		p.Orden("clic Poder" + Array.IndexOf(juego.poderes, 3));
		Assert.Equal(Math.Min(vida + 5, juego.vidaBase), juego.vida);
	}

	/// <summary>
	/// Arcade on the ciudad zone: the second section is a right curve. By 330 m lane 3 is closed,
	/// and by 470 m Tramo6 is in place.
	/// </summary>
	[Fact]
	public void LaPistaConCurvasDibujaSusTramosYCierraUnCarril()
	{
		using Partida p = new Partida();
		p.CarroComprado("Arcade", siguiente: true);
		p.Ordenes("llamar Configurar jugar", "llamar Zonas IniciarJuego ciudad");
		Assert.Equal((int)juego.camino.tipo.curvaDerecha, Nivel.tipoCaminoEstatico[1]);
		p.Conducir(6000, hasta: () => juego.recorrido > 330);
		Assert.NotNull(p.Objeto("Tramo5"));
		Assert.NotNull(p.Objeto("Tramo2"));
		Assert.Equal(new[] { 1, 1, 1, 0 }, variablesGolbales.carrilDisponible);
		p.Conducir(6000, hasta: () => juego.recorrido > 470);
		Assert.NotNull(p.Objeto("Tramo6"));
	}
}
