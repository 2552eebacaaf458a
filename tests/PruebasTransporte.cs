// Trabajo 14: misiones de transporte (nivel 20).
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests the transport missions offered on level selection: three offers with distance, pay, cost
/// and cargo, their renewal over time, refusal when a run cannot start, and a run whose cargo takes
/// damage. Ofertas builds a Partida with the first car bought and MenuSeleccionNivel loaded, and
/// each test disposes of it with using. Values are read from the static trasporte class and from
/// the texts shown.
/// </summary>
public class PruebasTransporte
{
	/// <summary>
	/// The returned Partida is not disposed here, so the caller owns it. The assert confirms that
	/// Jugar led to level selection rather than to the purchase message.
	/// </summary>
	static Partida Ofertas()
	{
		Partida p = new Partida();
		p.CarroComprado();
		p.Ordenes("llamar Configurar jugar", "cuadros 1");
		Assert.Equal("MenuSeleccionNivel", p.Escena);
		return p;
	}

	[Fact]
	public void LasTresOfertasFijanDistanciaPagoCostoYCarga()
	{
		using Partida p = Ofertas();
		// The small offer runs 280 m, pays 366 and costs 183, half the pay. The medium one runs
		// 480 m for 838, and the large one runs 810 m for 1881, costs 470 and fills the cargo to
		// 4/4 with 6 boxes.
		Assert.Equal(new[] { "350", "400", "450" }, new[] { p.Texto("CostoTrasporte1"), p.Texto("CostoTrasporte2"), p.Texto("CostoTrasporte3") });
		p.Orden("llamar Transporte trasportePequeno");
		Assert.Equal("Runs over 280mts", p.Texto("DistanciaTransporte"));
		Assert.Equal("366", p.Texto("PagoTeorico"));
		Assert.Equal("183", p.Texto("CostoReal"));
		Assert.Equal("1/4", trasporte.cargaUsada);
		p.Orden("llamar Transporte trasporteMediano");
		Assert.Equal(480, trasporte.distanciaTransporte);
		Assert.Equal(838, trasporte.pagoTeorico);
		Assert.Equal("2/4", trasporte.cargaUsada);
		p.Orden("llamar Transporte trasporteGrande");
		Assert.Equal(810, trasporte.distanciaTransporte);
		Assert.Equal(1881, trasporte.pagoTeorico);
		Assert.Equal(470, trasporte.costoReal);
		Assert.Equal("4/4", trasporte.cargaUsada);
		Assert.Equal(6, trasporte.numeroDeCajas);
	}

	[Fact]
	public void LasOfertasSeRenuevanPasadoElTiempo()
	{
		using Partida p = Ofertas();
		string fecha = PerfilJugador.fechaUltimoTransporte;
		p.Orden("escena MenuSeleccionNivel");
		Assert.Equal(fecha, PerfilJugador.fechaUltimoTransporte);
		// Backdating the date by tiempoEntreTrasporte plus one second makes the next visit renew
		// the offers: the date is reset to now and saved, and the first cost comes from
		// costo.carga at transporte1.
		PerfilJugador.fechaUltimoTransporte = DateTime.UtcNow.AddSeconds(-variablesGolbales.tiempoEntreTrasporte - 1).ToString();
		p.Orden("escena MenuSeleccionNivel");
		Assert.Equal(PerfilJugador.fechaUltimoTransporte, PlayerPrefs.GetString("fechaUltimoTransporte"));
		Assert.True((DateTime.UtcNow - DateTime.Parse(PerfilJugador.fechaUltimoTransporte)).TotalSeconds < 5);
		Assert.Equal("" + costo.carga[PerfilJugador.transporte1], p.Texto("CostoTrasporte1"));
	}

	[Fact]
	public void SinCreditosOSinOfertaNoEmpieza()
	{
		using Partida p = Ofertas();
		// With no offer chosen, iniciarTransporte leaves the scene unchanged. Two nitro upgrades
		// leave 800 - 240 - 360 = 200 credits, so the large offer, costing 470, is refused and
		// nothing is charged.
		p.Orden("llamar Transporte iniciarTransporte");
		Assert.Equal("MenuSeleccionNivel", p.Escena);
		p.Ordenes("escena MenuCarro", "llamar Configurar m_nitro", "clic Mejorar", "clic Mejorar", "llamar Configurar jugar");
		Assert.Equal(200, PerfilJugador.credito);
		p.Ordenes("llamar Transporte trasporteGrande", "llamar Transporte iniciarTransporte");
		Assert.Equal("MenuSeleccionNivel", p.Escena);
		Assert.Equal(200, PerfilJugador.credito);
	}

	[Fact]
	public void LaCargaSeVeSeDanaConLosChoquesYAlLlegarPagaSegunSuSalud()
	{
		using Partida p = Ofertas();
		// The small mission charges 183 (800 to 617) and loads transCiudad as level 20 over 280 m.
		// Only the first of six cargo boxes is shown, textured as carga plus transporte1.
		p.Ordenes("llamar Transporte trasportePequeno", "llamar Transporte iniciarTransporte");
		Assert.Equal("transCiudad", p.Escena);
		Assert.Equal(800 - 183, PerfilJugador.credito);
		Assert.Equal(20, Nivel.nivelID);
		Assert.Equal(280, Nivel.distanciaEstatica);
		p.Orden("cuadros 1");
		MeshRenderer[] cajas = p.Jugador.GetComponentsInChildren<cargaVisible>().Select(c => c.GetComponent<MeshRenderer>()).ToArray();
		Assert.Equal(new[] { true, false, false, false, false, false }, cajas.Select(c => c.enabled));
		Assert.Equal("carga" + PerfilJugador.transporte1, cajas[0].material.GetTexture(0).name);
		// The first hit takes cargo health to 48, and after one frame the bar scale is 48 / 50 =
		// 0.96.
		p.Conducir(3000, buscaTrafico: true, hasta: () => juego.toquesPartida > 0);
		Assert.Equal(48, trasporte.vidaActualTrasporte);
		p.Orden("cuadros 1");
		Assert.Equal(48f / 50, p.Objeto("BarraCarga").transform.localScale.x, 3);
		int credito = PerfilJugador.credito;
		p.Conducir(6000);
		Assert.True(juego.finJuego);
		Assert.True(juego.vida > 0);
		float salud = trasporte.vidaActualTrasporte / trasporte.vidaTrasporte;
		// Arriving pays the 0.092 share plus 366 times the health ratio, truncated; a ratio of
		// 0.96 gives 351.
		Assert.Equal(credito + (int)(juego.puntosPartida * 0.092) + (int)(366 * salud), PerfilJugador.credito);
	}
}
