/*
 * Runs one race in a Unity scene and keeps its state in public static fields, so that other
 * scripts can read and change it between frames and it survives a scene reload. Start resets the
 * counters and builds the player's car. Update first checks for the end of the race, then advances
 * time, distance and speed and expires the nitro, bumper, repair and smoke effects.
 * verificaFinDejuego ends the race on zero health or when more than the level distance has been
 * covered (and over 200 units). On either ending it scores the run, and except after a destruction
 * in mode 0 it pays credits, records bests and saves the profile. The power-up methods, collision
 * damage and the retry and next-level buttons write back into the same static fields, and each
 * retry path reloads the current scene, which runs Start again.
 */
using UnityEngine; 
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class juego : MonoBehaviour {

    public GameObject navegarCarros;         // Refernecia a los otros carros 

    /// <summary>
    /// Four power-up slots where 0 means empty. capturaPoder fills the first empty one, and
    /// activarPoder reads 1 as nitro, 2 as bumper and 3 as repair, then clears the slot.
    /// </summary>
    public   static int[] poderes                       =   new int[4];  // Poderes capturados en la partida 
    /// <summary>
    /// Incremented by nitro, bumper and repair activations but not by smoke. Each activation adds
    /// 60 to the score.
    /// </summary>
    public   static int   poderesPartida                =   0;           // Poderes usados en la partida 
    /// <summary>
    /// Not changed in this class, but it adds 50 points per hit to the score and is compared
    /// against the level's touch objectives and achievements.
    /// </summary>
    public   static int   toquesPartida                 =   0;           // Cantidad de choques
    /// <summary>
    /// Kept between 0 and vidaBase: repair clamps it to the top, and verificaFinDejuego sets it to
    /// 0 once it is at or below zero.
    /// </summary>
    public   static int   vida                          =   0;           // Vida actual en partida 
    public   static int   vidaBase                      =   0;           // Vida base del carro 
    public   static int   creditosPartida               =   0;           // Creditos del carro 
    /// <summary>
    /// Update compares the accumulated timers against these. With a value of 0 an activated effect
    /// ends on its first frame, because any positive deltaTime exceeds it.
    /// </summary>
    public   static int   tMaximoParachoques            =   0;           // Tiempo maxi de ParaChoques
    public   static int   tMaximoNitro                  =   0;           // Tiempo maxi de Nitro
    public   static int   tMaximoReparar                =   0;           // Tiempo maxi de Reparar
    public   static float velocidadActual               =   0;           // Velocidad Actual
    private  static float tiempoParachoques             =   0;          // Tiempo acumulado  
    /// <summary>
    /// Speed multiplier while nitro is active, equal to the table value plus 0.1 per upgrade level.
    /// For example, a table value of 1.5 at level 2 gives 1.7, so a base speed of 10 becomes 17.
    /// </summary>
    public   static float nitro                         =   0;           // Termino de nitro
    /// <summary>
    /// Fraction of crash damage absorbed while the bumper is active, equal to the table value plus
    /// 0.05 per level. A value of 0.3 turns 20 damage into 14.
    /// </summary>
    public   static float parachoque                    =   0;           // Termino de parachoque  
    /// <summary>
    /// Health restored by one repair, equal to the table value plus half of it per level. A table
    /// value of 20 at level 2 gives 20 + 10*2 = 40.
    /// </summary>
    public   static float reparacion                    =   0;           // Termino de reapracion     
    public   static float velocidadBase                 =   0;          // Velocidad Base en partida 
    public   static float tiempoNitro                   =   0;          // Tiempo de acitvacion del nitro en partida
    private  static float tiempoReparacion              =   0;          // Tiempo de activacion de la reparacion en partida
    public   static float tiempoHumo                    =   0;          // Tiempo acumulado de Humo del carro
    /// <summary>
    /// Drives the score at 10 points per second. The tiempoEfecto* fields are absolute deadlines
    /// measured on this clock.
    /// </summary>
    public   static float tiempo                        =   0;          // Tiempo acumulado de la partida 
    public   static int   puntosPartida                 =   0;          // Puntos totales partida
    public   static int   modoCamara                    =   0;          // Modo de la camara en partida
    /// <summary>
    /// Becomes negative once the car passes the level distance.
    /// </summary>
    public   static float restanteEstatico              =   0;          // Kilometros incompletos
    /// <summary>
    /// Each UI deadline is tiempo at activation plus a fixed offset: 0.5 s for repair, 4 s for
    /// bumper and 3 s for nitro.
    /// </summary>
    public   static float tiempoEfectoRepacion          =   0;          // Tiempo de efecto de reparacion UI
    public   static float tiempoEfectoChoque            =   0;          // Tiempo de efecto de choque UI
    public   static float tiempoEfectoParachoques       =   0;          // Tiempo de efecto de parachoques UI 
    public   static float tiempoEfectoNitro             =   0;          // Tiempo de efecto de nitro UI 
    /// <summary>
    /// Accumulates velocidadActual times deltaTime. It is not reset on level 20, so distance
    /// carries over across reloads of that level.
    /// </summary>
    public   static float recorrido                     =   0;          // Recorrido en la partida 

    public   static bool paraChoquesActivo              =   false;      // determina si el paraChoques se esta utilizando
    public   static bool nitroActivo                    =   false;      // determina si el nitro se esta utilizando 
    public   static bool reparacionActivo               =   false;      // determina su la reparacion se esta utilizando
    public   static bool humoActivo                     =   false;      // determina si el humo se esta utilizando 
    public   static bool finJuego                       =   false;      // done se finaliza el juego por llegada o destrozo
    /// <summary>
    /// Set to true when the finish line is reached, then cleared again if any level objective check
    /// fails.
    /// </summary>
    public   static bool ObjetivoCompletado             =   false;      // Via el objetivo 
    public   static bool menuResultadoVisible           =   false;      // muestra el menu de resultados 

    // Logros adicionales 
    public   static bool  logroMinToquesCompletado      =   false;      // Logro adicional 1
    public   static bool  logroMaxToquesCompletado      =   false;      // Logro adicional 2
    public   static bool  logroMinPoderesCompletado     =   false;      // Logro adicional 3
    public   static bool  logroMinMonedasCompletado     =   false;      // Logro adicional 4
    public   static bool  logroMaxPodereCompletado      =   false;      // Logro adicional 5

    // Variables privadas 
   
    private GameObject  jugador;                      // juagador en partida 
    private  carro carroScript;                       // script que controla la vida delcarro en partida 
    public publicidad p;
	/// <summary>
	/// Statics keep their values across scene reloads, so every counter and flag must be reset
	/// here. vida and vidaBase are set to 1 only as a start, because each branch of crearCarro
	/// overwrites both.
	/// </summary>
	void Start(){
        vida                    =    1;
        vidaBase                =    1;
        puntosPartida           =    0;           // Puntos totales partida
        tiempoParachoques       =    0;          // Tiempo acumulado de parachoques
        tiempo                  =    0;
        tiempoEfectoChoque      =    0;
        tiempoEfectoParachoques =    0;
        tiempoEfectoRepacion    =    0;
        tiempoEfectoNitro       =    0;
        velocidadBase           =    0;
        if(Nivel.nivelID!=20)
        {
            recorrido               =    0;
        }
       
       
        velocidadActual         =    0;
        creditosPartida         =    0;          // Creditos del carro
        toquesPartida           =    0;
        poderesPartida          =    0;
        poderes[0]              =    0;
        poderes[1]              =    0;
        poderes[2]              =    0;
        poderes[3]              =    0;
         
        
        // Update returns immediately while this is false, so it must be true before the first
        // frame.
        PerfilJugador.juegoActivo        =    true;
        variablesGolbales.estado         =    "juego";
        finJuego                         =    false;
        ObjetivoCompletado               =    false;
        humoActivo                       =    false;
        nitroActivo                      =    false;
        paraChoquesActivo                =    false;
        reparacionActivo                 =    false;
        menuResultadoVisible             =    false;

       
        
        crearCarro();
        p.HideBanner();
        unityADS.puedeDuplicar = true;
       
        // Uses the same counter test that verificaFinDejuego applies before calling
        // ShowInterstitial, so RequestInterstitial is called at race start, ahead of that call.
        // For example, this happens at counter values 3, 6 and 9.
        if(publicidad.contadorPartidas % 3 == 0 && publicidad.contadorPartidas>0)
        {
                p.RequestInterstitial();
        }

     
    }

    void Update()
    {
        if (!PerfilJugador.juegoActivo)  // Verificar si se puede continuar 
            return;

        // Runs before the movement step, so it sees last frame's distance. If it ends the race
        // here, the rest of this frame still runs, and the gate above stops the next frame.
        verificaFinDejuego();

        // Recomputed every frame so that speed lost in danoDeChoque, through carro.velocidad,
        // shows up right away.
        if (velocidadBase == 0)                 
            velocidadBase = Nivel.velocidadTerrenoEstatica + carro.velocidad;
        else
            velocidadBase = Nivel.velocidadTerrenoEstatica + carro.velocidad;

        tiempo      +=  Time.deltaTime;
        // Uses the previous frame's velocidadActual, because speed is updated further down. At 20
        // units/s and a deltaTime of 0.02, this adds 0.4.
        recorrido   +=  velocidadActual * Time.deltaTime;
        restanteEstatico = Nivel.distanciaEstatica - recorrido;

        if (paraChoquesActivo)
        {
            tiempoParachoques += Time.deltaTime;
            if (tiempoParachoques > tMaximoParachoques)
                paraChoquesActivo = false;
        }
        if (nitroActivo)
        {
            tiempoNitro += Time.deltaTime;
            if (tiempoNitro > tMaximoNitro)
                nitroActivo = false;

            // The multiplier still applies on the frame the nitro expires. From the next frame on,
            // speed falls back to velocidadBase.
            velocidadActual = velocidadBase * nitro;
        }
        else
            velocidadActual = velocidadBase;

        if (reparacionActivo)
        {
            tiempoReparacion += Time.deltaTime;
            // Repair lasts a fixed 0.5 s, which matches the UI deadline set in activarReparar.
            if (tiempoReparacion > 0.5f)
                reparacionActivo = false;
        }

        if(humoActivo)
        {
            tiempoHumo += Time.deltaTime;
            // Smoke lasts a fixed 5 s after activarHumo resets the timer.
            if (tiempoHumo > 5)
                humoActivo = false;
        }
    }

    /// <summary>
    /// Spawns the player's car, shifts it 2.5 units along x, and derives the nitro, bumper and
    /// repair strengths and the starting health. Mode 0 takes a random car with upgrade id 1 and
    /// level 1 for all three powers. Every other mode reads the upgrade ids and levels of the
    /// profile car selected by NavegarCarros.actual.
    /// </summary>
    public void crearCarro()
    {
        NavegarCarros nvg = navegarCarros.GetComponent<NavegarCarros>();
        if (variablesGolbales.modoJuego == 0)
        {
            jugador = nvg.acualizarCarroRandom();
            jugador.transform.Translate(-2.5f, 0, 0);
            int idNitro = 1;
            int nNitro = 1;
            nitro = variablesGolbales.nitro[idNitro] + 0.1f * nNitro;

            int idParachoques = 1;
            int nParachoques = 1;
            parachoque = variablesGolbales.parachoque[idParachoques] + 0.05f * nParachoques;

            int idReaparacion = 1;
            int nReparacion = 1;
            reparacion = variablesGolbales.reparacion[idReaparacion] + (variablesGolbales.reparacion[idReaparacion] / 2.0f) * nReparacion;
         
    }
        else
        {
            jugador = nvg.acualizarCarro();
            jugador.transform.Translate(-2.5f, 0, 0);
            int idNitro = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
            int nNitro = PerfilJugador.MiNitro[idNitro].nivel;
            nitro = variablesGolbales.nitro[idNitro] + 0.1f * nNitro;

            int idParachoques = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
            int nParachoques = PerfilJugador.MiParaChoques[idParachoques].nivel;
            parachoque = variablesGolbales.parachoque[idParachoques] + 0.05f * nParachoques;

            int idReaparacion = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
            int nReparacion = PerfilJugador.MiReparacion[idReaparacion].nivel;
            reparacion = variablesGolbales.reparacion[idReaparacion] + (variablesGolbales.reparacion[idReaparacion] / 2.0f) * nReparacion;
        }

       
        carroScript = jugador.GetComponent<carro>();
        // Health always comes from the selected profile car, even in mode 0 where the spawned car
        // is random. Only mode 1 keeps damage between races, through resitenciaActual.
        if(variablesGolbales.modoJuego==2)
        {
            vidaBase = vida = (int)PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia;
        }
        else  if(variablesGolbales.modoJuego==1)
        {
            // Base health grows 25% per resistance level. For example, resistance 100 at level 2
            // gives 100 + 100*0.5 = 150, truncated to an int.
            vidaBase = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia 
                *
                (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia *0.25f));
            vida = (int)PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual;
            // A car stored with no health starts at 0, so the first verificaFinDejuego call ends
            // the race as a destruction.
            if (vida < 1)
                vida = 0;
        } else 
        {
            vidaBase = vida = (int)PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia;
        }
    }

    /// <summary>
    /// Resetting the timer means activating the bumper while it is already on restarts its full
    /// duration instead of adding to it.
    /// </summary>
    public static void activarParaChoques()
    {
        paraChoquesActivo = true;
        tiempoParachoques = 0;
        poderesPartida++;
        tiempoEfectoParachoques = (tiempo + 4.0f);
    }
    /// <summary>
    /// Adds first and clamps after. With vidaBase 150 and reparacion 40, a car at 30 goes to 70 and
    /// a car at 130 stops at 150. In mode 1 the result is written to the profile car so it
    /// persists.
    /// </summary>
    public static void activarReparar()
    {
        vida += (int)reparacion;
        reparacionActivo = true;
        tiempoReparacion = 0;
        poderesPartida++;
        tiempoEfectoRepacion = tiempo + 0.5f;
        if (vida > vidaBase)
            vida = vidaBase;
        
        if (variablesGolbales.modoJuego == 1)
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;

    }

    public static void activarNitro()
    {
        nitroActivo = true;
        tiempoNitro = 0;
        poderesPartida++;
        tiempoEfectoNitro=(tiempo+3.0f);
    }

    /// <summary>
    /// Triggered by heavy damage. It does not count toward poderesPartida.
    /// </summary>
    public static void activarHumo()
    {
        humoActivo=true;
        tiempoHumo = 0;
        
    }

    /// <summary>
    /// With the bumper on, only reduced health damage applies: 20 damage with parachoque 0.3 gives
    /// (int)14. Without the bumper, full damage applies, the transport loses half of it by integer
    /// division (15 gives 7), car speed drops 0.1 per damage point while it is above -1, and smoke
    /// starts once health falls below a quarter of vidaBase (under 25 for a base of 100).
    /// </summary>
    public static void danoDeChoque(int dano)
    {
        if (paraChoquesActivo)
        {
            vida -=(int)(dano * (1-parachoque));
         }
        else
        {
            vida -= dano;
            trasporte.vidaActualTrasporte -= dano/2;
            if (carro.velocidad > -1)
                carro.velocidad -= (dano * 0.1f);

            if (vida < vidaBase * 0.25f)
                activarHumo();
        }
        if (variablesGolbales.modoJuego == 1)
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;
    }

    /// <summary>
    /// Captura un poder y lo aujunta en el inventario de poderes en la partida
    /// </summary>
    /// <param name="id">Id del poder a capturar</param>
    public static void capturaPoder(int id)
    {
        // Id 100 adds one credit and takes no slot. Any other id goes into the first empty slot
        // among the first maximoPoderes, and is dropped when all of them are full.
        if (id == 100)
        {
            creditosPartida++;
        }
        else
        {
            for (int i = 0; i < PerfilJugador.maximoPoderes; i++)
            {
                if (poderes[i] == 0)
                {
                    poderes[i] = id;
                    break;
                }
            }
        }
  
    }

    /// <summary>
    /// Destruction is checked first, so a car destroyed on the same frame it crosses the line
    /// counts as destroyed. Score example: 60 s, 1500 distance, 2 hits, 3 powers and 5 credits give
    /// 600+1500+100+180+500 = 2880.
    /// </summary>
    void verificaFinDejuego()
    {
       
        if (vida <= 0)
        {
            finJuego = true;
            vida = 0;
            
            PerfilJugador.juegoActivo = false; // destruido
            puntosPartida = (int)(tiempo * 10 + recorrido + (toquesPartida * 50) + (poderesPartida * 60) + (creditosPartida * 100));
            
            //Guarda datos
            if (variablesGolbales.modoJuego == 0) // rally esporadico
            {
                // In mode 0 a destruction ends here, with no credits, records, save or change to
                // contadorPartidas.
                return;
            }
            else if (variablesGolbales.modoJuego == 1) // rally profesional
            {
                PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;
                // Pays 9.2% of the score, truncated, so 2880 points give 264 credits. The story
                // branch below pays 7.7%, which gives 221.
                PerfilJugador.credito += (int)(puntosPartida * 0.092);

            }
            else // modo niveles de historia
            {
                PerfilJugador.credito += (int)(puntosPartida * 0.077); // se dan creditos 

                if (PerfilJugador.MiNivel[Nivel.nivelID].puntosMaximo < puntosPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].puntosMaximo = puntosPartida;

            }


            // Distance is stored divided by 1000, so 1500 units add 1.5 to kilometraje.
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].kilometraje += (recorrido / 1000);
            PerfilJugador.experiancia += (int)(puntosPartida * 0.01);
            // Raises the profile level only for levels below 81 that the profile has not passed,
            // and keeps the larger of the stored and the new completion fraction. For example,
            // 1500 of 3000 gives 0.5.
            if ((Nivel.nivelID < 81 && PerfilJugador.nivelPerfil<=Nivel.nivelID))
            {
                PerfilJugador.nivelPerfil = Nivel.nivelID;
                PerfilJugador.porcentajeNivel = (recorrido/ Nivel.distanciaEstatica) > PerfilJugador.porcentajeNivel? (recorrido / Nivel.distanciaEstatica): PerfilJugador.porcentajeNivel;
            }
            
            if (PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal < (int)recorrido)
                PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal = (int)recorrido;
            // Runs after kilometraje is updated, so the reward check sees the new total.
            recompensaJuego();
            
            
            PerfilJugador guardaPerfil = new PerfilJugador();
            guardaPerfil.guardarPerfil();


            // At a multiple of 3 it calls ShowInterstitial. Otherwise, at a multiple of 4, Unity
            // Ads shows if ready. A counter of 12 takes the first branch and 8 the second. The
            // counter increases afterwards, so the next race tests the next value.
            if(publicidad.contadorPartidas%3==0 && publicidad.contadorPartidas >0)
            {
                p.ShowInterstitial();
            }else if(publicidad.contadorPartidas % 4 == 0 && publicidad.contadorPartidas > 0)
            {
                if (Advertisement.isReady())
                {
                    Advertisement.Show();
                }  
            }

            publicidad.contadorPartidas++;
            
        }
        else if (PerfilJugador.juegoActivo && (Nivel.distanciaEstatica -recorrido)< 0 && recorrido >200) // desbloqueado si y solo si el jugador gana en superficie estatica y la distancia es mayor a 200
        {
            PerfilJugador.juegoActivo = false;
            finJuego = true;
            ObjetivoCompletado = true;

            PerfilJugador perfil = new PerfilJugador();
            perfil.desbloquearRecompensaNivel();

            puntosPartida = (int)(tiempo * 10 + recorrido + (toquesPartida * 50) + (poderesPartida * 60) + (creditosPartida * 100));

            //Guarda datos
            if (variablesGolbales.modoJuego == 1) // rally profesional
            {
                PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;
                
                // In mode 1, reaching a new highest level starts its progress fraction at 0.01.
                if (PerfilJugador.nivelPerfil < Nivel.nivelID)
                {
                    PerfilJugador.nivelPerfil = Nivel.nivelID;
                    PerfilJugador.porcentajeNivel = 0.01f;
                }
                PerfilJugador.credito += (int)(puntosPartida * 0.092);

                if(Nivel.nivelID==20) // aumnetar el pago cuando estes en el nivel de transportando 
                {
                    // The extra payment on level 20 scales pagoTeorico by the share of transport
                    // health left.
                    float porsentaje = trasporte.vidaActualTrasporte / trasporte.vidaTrasporte;
                    PerfilJugador.credito += (int)( trasporte.pagoTeorico * porsentaje);
                }

            }

            // verificar si objetivo fue conseguido 
            if (Nivel.objetivoMinMonedas != -1 && Nivel.objetivoMinMonedas > creditosPartida)
                ObjetivoCompletado = false; 
            if (Nivel.objetivoMinToques != -1 && Nivel.objetivoMinToques >toquesPartida)
                ObjetivoCompletado = false;
            if (Nivel.objetivoMaxToques != -1 && Nivel.objetivoMaxToques <=toquesPartida)
                ObjetivoCompletado = false;
            if (Nivel.objetivoMinPoderes != -1 && Nivel.objetivoMinPoderes > poderesPartida)
                ObjetivoCompletado = false; 
            if (Nivel.objetivoMaxPoderes != -1 && Nivel.objetivoMaxPoderes <= poderesPartida)
                ObjetivoCompletado = false;
            
            
                

            // This flag is only set further below, so achievements and their records are tracked
            // from the clear after the one that unlocks it. "Max" records keep the lowest count
            // and "Min" records keep the highest.
            if (PerfilJugador.MiNivel[Nivel.nivelID].desbloqueadaRecompensa2 == 1)
            {
                //verificar si los logros fueron completados
                if (PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxPoderes > poderesPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxPoderes = poderesPartida;
                if (PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxToques > toquesPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxToques = toquesPartida;
                if (PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinPoderes < poderesPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinPoderes = poderesPartida;
                if (PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinToques < toquesPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinToques = toquesPartida;
                if (PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinMonedas < creditosPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinMonedas = creditosPartida;

                if (Nivel.logroMinMonedas <= creditosPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].logroMinMonedasCompleto = 1;
                if (Nivel.logroMinToques <= toquesPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].logroMinToquesCompleto = 1;
                // Unlike the objectives above, a maximum achievement counts as completed when the
                // count equals its limit.
                if (Nivel.logroMaxToques >= toquesPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].logroMaxToquesCompleto = 1;
                if (Nivel.logroMinPoderes <= poderesPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].logroMinPoderesCompleto = 1;
                if (Nivel.logroMaxPoderes >= poderesPartida)
                    PerfilJugador.MiNivel[Nivel.nivelID].logroMaxPoderesCompleto = 1;
                    
                    


            }



            // The first objective and completion are always granted on a finish. The second
            // objective and unlocking level nivelID+1 need every objective met and a level below
            // 80, so the highest level unlocked this way is 80.
            PerfilJugador.MiNivel[Nivel.nivelID].completoObjetivo1 = 1;
            PerfilJugador.MiNivel[Nivel.nivelID].completo = true;
            if (ObjetivoCompletado && Nivel.nivelID < 80)
            {
                PerfilJugador.MiNivel[Nivel.nivelID].completoObjetivo2 = 1;
                PerfilJugador.MiNivel[Nivel.nivelID].desbloqueadaRecompensa2 = 1;
                PerfilJugador.MiNivel[(Nivel.nivelID + 1)].bloqueado = false;

            }
            // A finish records the full level distance, not the overrun recorrido.
            PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal = Nivel.distanciaEstatica;

            perfil.guardarPerfil();


            // A win uses the same multiple-of-3 test, but its fallback runs on any even counter
            // with no positive check, so a counter of 0 also reaches the Unity Ads branch.
            if (publicidad.contadorPartidas % 3 == 0 && publicidad.contadorPartidas > 0)
            {
                p.ShowInterstitial();
            }
            else if (publicidad.contadorPartidas % 2 == 0)
            {
                if (Advertisement.isReady())
                {
                    Advertisement.Show();
                }
            }
            publicidad.contadorPartidas++;

        }

    }

    /// <summary>
    /// The slot is emptied whenever it holds a nonzero id, even one other than 1–3, which then has
    /// no effect.
    /// </summary>
    public void activarPoder(int posicion)
    {
        if (poderes[posicion] != 0)
        {
            if (poderes[posicion] == 1)
            {
                activarNitro();
            }
            else if (poderes[posicion] == 2)
            {
                activarParaChoques();
            }
            else if (poderes[posicion] == 3)
            {
                activarReparar();
            }
            /*despues de captuar el poder lo borro*/
            poderes[posicion] = 0;
        }
    }

    /// <summary>
    /// Once the current car has 100 or more kilometraje, it makes the profile car at index id+30
    /// visible. Here the car's own id field is used, not the listaIdCArros index used elsewhere.
    /// </summary>
    public void recompensaJuego()
    {
        int id = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].id;
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].kilometraje >= 100)
        {
            if (PerfilJugador.MiCarro[id + 30].visible == false)
            {
                PerfilJugador.MiCarro[id + 30].visible = true;
            }
            
        }
    }

    public void moverDerecha()
    {
        carro.moverDerecha();
    }

    public void moverIzquierda()
    {
        carro.moverIzquierda();
    }

    /// <summary>
    /// Resets the counters Start also resets, keeping level 20's distance, then reloads the scene.
    /// Start then resets the flags and rebuilds health through crearCarro.
    /// </summary>
    public void repetirNivel()
    {
        puntosPartida           = 0;           // Puntos totales partida
        tiempoParachoques       = 0;          // Tiempo acumulado de parachoques
        tiempo                  = 0;
        tiempoEfectoChoque      = 0;
        tiempoEfectoParachoques = 0;
        tiempoEfectoRepacion    = 0;
        tiempoEfectoNitro       = 0;
        velocidadBase           = 0;
        if (Nivel.nivelID != 20)
        {
            recorrido = 0;
        }
        velocidadActual         = 0;
        creditosPartida         = 0;          // Creditos del carro
        toquesPartida       = 0;
        poderesPartida      = 0;
        poderes[0]          = 0;
        poderes[1]          = 0;
        poderes[2]          = 0;
        poderes[3]          = 0;

        Application.LoadLevel(Application.loadedLevelName);
    }

    public void siguienteNivel()
    {
        // Advances only below level 80 when the next level is unlocked and the objective was met.
        // Levels 9 and 19 never advance through the first branch.
        if (Nivel.nivelID < 80 && PerfilJugador.MiNivel[Nivel.nivelID + 1].bloqueado == false && ObjetivoCompletado && Nivel.nivelID!=9 && Nivel.nivelID!=19)
        {
            Nivel.nivelID++;
            repetirNivel();
        }else 
        if (Nivel.nivelID == 0 && PerfilJugador.MiNivel[Nivel.nivelID + 1].bloqueado == false && ObjetivoCompletado)
        {
            Nivel.nivelID++;
            repetirNivel();
        }
    }

    /// <summary>
    /// Stopping juegoActivo freezes Update, so time, distance and effect timers all pause.
    /// </summary>
    public void pausa()
    {
        PerfilJugador.juegoActivo = false;
        p.ShowBanner();
    }

    public void continuar()
    {
        PerfilJugador.juegoActivo = true;
        p.HideBanner();
    }

    public void abrirMenuResultado()
    {
        
        // A surviving car outside level 20 restarts at once. Only destruction, or level 20, shows
        // the result menu.
        if (vida > 0 && Nivel.nivelID!=20)
        {
            repetirNivel();
         }
        else
        {
            menuResultadoVisible = true;
        }
    }

    public void cerrarMenuResultado()
    {
        menuResultadoVisible = false;
    }

    /// <summary>
    /// Needs at least costoReparar credits. The full health is written to the profile car before
    /// saving, so in mode 1 crearCarro reads it back as resitenciaActual after the reload.
    /// </summary>
    public void repetirConCreditos()
    {
        if (PerfilJugador.credito >= costo.costoReparar)
        {
            vida = vidaBase;
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;
            PerfilJugador.credito -= costo.costoReparar;
            PerfilJugador guardaPerfil = new PerfilJugador();
            guardaPerfil.guardarPerfil();
            repetirNivel();
        }
    }

    public void repetirConReparacion()
    {
        // The 0.99 threshold means at least one whole quick repair must be available, and one is
        // spent.
        if (PerfilJugador.reparacionRapida > 0.99f)
        {
            vida = vidaBase;
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;
            PerfilJugador.reparacionRapida--;
            PerfilJugador guardaPerfil = new PerfilJugador();
            guardaPerfil.guardarPerfil();
            repetirNivel();
        }
    }

    public void repetirConOtroCarro()
    {
        int id;
        int indice;
        // Picks the first other unlocked car below limiteCarrosDesbloqueados that still has
        // resistance, saves it as the selected car and reloads. If there is no such car, nothing
        // happens.
        for (indice = 0; indice < PerfilJugador.limiteCarrosDesbloqueados; indice++)
        {
            id = NavegarCarros.listaIdCArros[indice];
            if (PerfilJugador.MiCarro[id].bloqueado == false && PerfilJugador.MiCarro[id].resitenciaActual > 0 && indice != NavegarCarros.actual)
            {
                
                NavegarCarros.actual = indice;
                PerfilJugador.modeloCarro = id;
                PerfilJugador guardaPerfil = new PerfilJugador();
                guardaPerfil.guardarPerfil();
                repetirNivel();
                break;
               
            }   

        }

    }
    // Tramos de camino que usan las pistas de Nivel (TerrenoControlador los dibuja)
    public class camino
    {
        /// <summary>
        /// The values are explicit and not contiguous, so any int cast to tipo must be exactly 1,
        /// 2, 3 or 9 to match a named member.
        /// </summary>
        public enum tipo { recto = 1, curvaDerecha = 2, lluvia = 3, curvaIzquierda = 9 }
    }
}
