// Trabajo 13: arrancon de 400 metros.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Tests for the 400-metre drag race. Each test builds its own Partida, which resets shared static
/// state, so the tests rely on the assembly attribute in Partida that turns off parallel runs.
/// </summary>
public class PruebasArrancon
{
	/// <summary>
	/// Starts as a new player, buys car 3 in Historia mode and plays level 10 from the garage. The
	/// assertion stops a setup that did not reach the drag-race scene.
	/// </summary>
	static Partida Arrancon()
	{
		Partida p = new Partida();
		p.CarroComprado();
		p.JugarNivel(10);
		Assert.Equal("carreras400mts", p.Escena);
		return p;
	}

	// Acelera con R y cambia con embrague (E) y F cuando el tacometro llega a "cambio"; en la ultima usa los nitros y no se pasa
	static void Correr(Partida p, float cambio, int cuadros = 3000)
	{
		// R is pressed once before the loop. The loop ends after cuadros iterations or when
		// juegoActivo turns false, and only its last branch advances a frame on its own.
		p.Orden("tecla R");
		for (int i = 0; i < cuadros && PerfilJugador.juegoActivo; i++)
		{
			// velocidadCaja counts from 0, so a car with totalVelodidades 5 is in top gear at
			// velocidadCaja 4.
			bool ultima = juego400mts.velocidadCaja + 1 == PerfilJugador.MiCarro[3].totalVelodidades;
			// In top gear the throttle is released above 97% and pressed again below 90%, which
			// keeps the revs under the over-rev point where
			// ElTacometroCambiaDeColorYPasarseDanaElMotor loses life. The gap between the two
			// limits keeps it from switching every frame.
			if (ultima && juego400mts.acelerando && juego400mts.porcentajeTacometro > 0.97f) p.Orden("soltar R");
			else if (ultima && !juego400mts.acelerando && juego400mts.porcentajeTacometro < 0.9f) p.Orden("tecla R");
			else if (!ultima && juego400mts.tiempoParaIniciar < 0 && juego400mts.porcentajeTacometro >= cambio) p.Ordenes("tecla E", "tecla F", "soltar E");
			else if (ultima && juego.poderes[0] == 1) p.Orden("clic Nitro0");
			else if (ultima && !juego.nitroActivo && juego.poderes[1] == 1) p.Orden("clic Nitro1");
			else p.Orden("cuadros 1");
		}
	}

	// El jugador cambia de oponente (30 creditos) hasta tener uno facil (de los diez primeros nombres) y mas lento
	static void OponenteLento(Partida p)
	{
		// The loop has no cap, and each cambiarOponente takes credits, 30 as
		// LosDosNitrosYCambiarDeOponente checks.
		while (Array.IndexOf(variablesGolbales.nombreOponentePique, juego400mts.nombreOponente) >= 10 || Oponente().velocidadMaxima >= 70)
			p.Orden("llamar Juego cambiarOponente");
	}

	/// <summary>
	/// Finds the scene car with oponentePiques and returns the profile car with the same id, so the
	/// speed check reads those stats.
	/// </summary>
	static carro Oponente() => PerfilJugador.MiCarro[Motor.Objetos.Select(g => g.GetComponent<carro>()).First(c => c != null && c.oponentePiques).id];

	/// <summary>
	/// Declining the high bet leaves 800 credits. Accepting it takes 500 and leaves 300. Luz4 is
	/// yellow after 60 frames (1.2 s at 0.02 s per frame), and Luz1 is green after 261 frames in
	/// all, with no distance run yet.
	/// </summary>
	[Fact]
	public void LaApuestaCobraOSeRechazaYElSemaforoCuentaCinco()
	{
		using Partida p = Arrancon();
		Assert.True(p.Visible("Apuesta"));
		Assert.Equal(juego400mts.nombreOponente, p.Texto("OponentePique"));
		Assert.Contains(juego400mts.nombreOponente, variablesGolbales.nombreOponentePique);
		p.Orden("llamar Juego apuestaAlta false");
		Assert.False(juego400mts.ApuestaAceptada);
		Assert.Equal(800, PerfilJugador.credito);
		p.Ordenes("llamar Juego apuestaAlta true", "cuadros 1");
		Assert.True(juego400mts.ApuestaAceptada);
		Assert.Equal(300, PerfilJugador.credito);
		Assert.False(p.Visible("Apuesta"));
		Assert.True(p.Script<CanvasGroup>("Semaforo").alpha > 0);
		Assert.Equal(Color.gray, p.Script<Image>("Luz4").color);
		p.Orden("cuadros 60");
		Assert.Equal(Color.yellow, p.Script<Image>("Luz4").color);
		Assert.Equal(Color.gray, p.Script<Image>("Luz1").color);
		p.Orden("cuadros 200");
		Assert.Equal(Color.green, p.Script<Image>("Luz1").color);
		Assert.Equal(0, juego.recorrido);
		Assert.False(p.Script<Button>("Embrague").enabled);
	}

	// El rival cuenta sus cambios como el jugador: en primera parte de cero y sube con su tacometro; llega al carril 1 y no se pasa
	[Fact]
	public void ElRivalParteDeCeroYSeQuedaEnSuCarril()
	{
		using Partida p = Arrancon();
		Transform rival = Motor.Objetos.First(g => g.GetComponent<carro>() is carro c && c.oponentePiques).transform;
		// z starts at MaxValue so the first Math.Min keeps the first sample. The minimum z must
		// stay above carril[1] - 0.2, which is 0.8, so the rival never goes past lane 1.
		float z = float.MaxValue;
		p.Orden("llamar Juego apuestaBaja false");
		while (juego400mts.tiempoParaIniciar > 0)
		{
			p.Orden("cuadros 1");
			z = Math.Min(z, rival.position.z);
		}
		// One frame after the countdown the rival is still in gear 0 with a base speed of 0. One
		// frame later the speed is positive, so it starts from rest.
		p.Orden("cuadros 1");
		Assert.Equal(0, juego400mts.velocidadCajaOponente);
		Assert.Equal(0, juego400mts.velocidadBaseOponente);
		p.Orden("cuadros 1");
		Assert.True(juego400mts.velocidadBaseOponente > 0);
		Assert.True(z > variablesGolbales.carril[1] - 0.2f);
	}

	[Fact]
	public void CambiosPerfectosGananYPaganElDobleDeLaApuesta()
	{
		using Partida p = Arrancon();
		OponenteLento(p);
		// The ad count is read before the race so the later check can show that the first game
		// plays no interstitial.
		int credito = PerfilJugador.credito, anuncios = UnityEngine.Advertisements.Advertisement.mostrados;
		p.Orden("llamar Juego apuestaBaja false");
		Correr(p, 0.9f);
		// la primera partida no muestra anuncio
		Assert.Equal(anuncios, UnityEngine.Advertisements.Advertisement.mostrados);
		Assert.True(juego.finJuego);
		Assert.True(juego.recorrido > 400);
		Assert.True(juego400mts.resultadoPique);
		Assert.True(juego400mts.recorridoOponente < 400);
		// The low bet of 150 comes back doubled: the player pays 150 and gets 300, so credits end
		// 150 above where they started.
		Assert.Equal(credito - 150 + 300, PerfilJugador.credito);
		Assert.Equal(1, PerfilJugador.MiNivel[10].completoObjetivo1);
		p.Orden("cuadros 1");
		Assert.Equal("300", p.Texto("CreditosApuesta"));
		Assert.True(p.Visible("ResultadoDesafio"));
	}

	[Fact]
	public void CambiosTempranosPierdenYNoPaganNada()
	{
		using Partida p = Arrancon();
		p.Orden("llamar Juego apuestaBaja false");
		Correr(p, 0.3f);
		Assert.True(juego.finJuego);
		Assert.False(juego400mts.resultadoPique);
		// Shifting at 30% loses: 800 minus the 150 bet leaves 650, and the level's first objective
		// stays 0.
		Assert.Equal(650, PerfilJugador.credito);
		Assert.Equal(0, PerfilJugador.MiNivel[10].completoObjetivo1);
		p.Orden("cuadros 1");
		Assert.Equal("0", p.Texto("CreditosApuesta"));
		Assert.StartsWith("+", p.Texto("DistanciaEntreCarros"));
	}

	// La precision del cambio se ve en la velocidad que deja: temprano el porcentaje, perfecto 1, tarde 0.9
	[Theory]
	[InlineData(0.5f, 0.5f)]
	[InlineData(0.9f, 1f)]
	[InlineData(1.05f, 0.9f)]
	public void LaPrecisionDelCambioDependeDelTacometro(float cambio, float precision)
	{
		using Partida p = Arrancon();
		// 250 frames let the lights finish. The car then revs to the chosen tachometer reading and
		// shifts once into gear 1.
		p.Ordenes("llamar Juego apuestaBaja false", "cuadros 250", "tecla R");
		while (juego400mts.porcentajeTacometro < cambio) p.Orden("cuadros 1");
		float tacometro = juego400mts.porcentajeTacometro;
		p.Ordenes("tecla E", "tecla F");
		Assert.Equal(1, juego400mts.velocidadCaja);
		carro c = PerfilJugador.MiCarro[3];
		p.Orden("cuadros 1");
		float rpm = juego400mts.rpmActual;
		p.Orden("cuadros 1");
		// Turns the speed formula around: from velocidadBase/0.25 it takes away gear 1's rpm
		// share, then divides by caja[0]*velocidadMaxima, which leaves the factor the shift kept.
		float medida = (juego.velocidadBase / 0.25f - c.caja[1] * c.velocidadMaxima * rpm / juego400mts.rpmBase) / (c.caja[0] * c.velocidadMaxima);
		// Below 0.85 the expected value is the actual reading at the shift, since it can pass
		// cambio by up to a frame. The values are compared to one decimal place.
		Assert.Equal(cambio < 0.85f ? tacometro : precision, medida, 1);
	}

	[Fact]
	public void ElTacometroCambiaDeColorYPasarseDanaElMotor()
	{
		using Partida p = Arrancon();
		// Holding 90% turns the tachometer green. 50 frames (one second) above 1.01 push the red
		// channel over 0.8 and take 3 life.
		p.Ordenes("llamar Juego apuestaBaja false", "cuadros 250", "tecla R");
		while (juego400mts.porcentajeTacometro < 0.9f) p.Orden("cuadros 1");
		Assert.Equal(Color.green, p.Script<Image>("Tacometro").color);
		while (juego400mts.porcentajeTacometro < 1.01f) p.Orden("cuadros 1");
		int vida = juego.vida;
		p.Orden("cuadros 50");
		Assert.True(p.Script<Image>("Tacometro").color.r > 0.8f);
		Assert.Equal(vida - 3, juego.vida);
		// pasado hasta destruirse paga una sola vez lo del modo historia
		int credito = PerfilJugador.credito;
		// 600 more over-rev frames bring life to 0. The payout is puntosPartida*0.092, cut to an
		// int and paid once.
		p.Orden("cuadros 600");
		Assert.Equal(0, juego.vida);
		Assert.Equal(credito + (int)(juego400mts.puntosPartida * 0.092), PerfilJugador.credito);
	}

	[Fact]
	public void LosDosNitrosYCambiarDeOponente()
	{
		using Partida p = Arrancon();
		// Nitro0 is clicked before the start. After 60 frames and 20 more with R held, speed is
		// velocidadBase times juego400mts.nitro.
		p.Ordenes("llamar Juego apuestaBaja true", "cuadros 200", "clic Nitro0", "cuadros 60", "tecla R", "cuadros 20");
		Assert.True(juego.nitroActivo);
		Assert.Equal(juego.velocidadBase * juego400mts.nitro, juego.velocidadActual, 3);
		// con el nitro encendido desde el semaforo el rival anda y se ve la velocidad
		Assert.True(juego400mts.recorridoOponente > 0);
		Assert.NotEqual("0km/h", p.Texto("InfoVelocidadPique"));
		Assert.Equal(new[] { 0, 1 }, juego.poderes.Take(2));
		// Nitro1 is clicked twice, yet poderesPartida ends at 2, so the second click on the spent
		// slot adds nothing.
		p.Ordenes("cuadros 200", "clic Nitro1", "clic Nitro1");
		Assert.Equal(2, juego.poderesPartida);
		int credito = PerfilJugador.credito;
		// Changing rival costs 30 credits, drops the accepted bet and shows Apuesta again.
		p.Orden("llamar Juego cambiarOponente");
		Assert.Equal(credito - 30, PerfilJugador.credito);
		Assert.False(juego400mts.ApuestaAceptada);
		Assert.True(p.Visible("Apuesta"));
	}
}
