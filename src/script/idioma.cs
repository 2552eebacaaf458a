/*
 * Holds the game's user-facing texts as public static strings and fills them for one of five
 * languages chosen by PerfilJugador.miIdioma. Start calls cambiarIdioma once, so the texts exist
 * only after some scene has started an idioma component. Other scripts read the texts directly
 * through the class name. To change language, set PerfilJugador.miIdioma and call cambiarIdioma
 * again; nothing else refreshes these fields. Every language block writes the full set of fields,
 * so each switch overwrites all of them.
 */
using UnityEngine;

public class idioma : MonoBehaviour
{
    /// <summary>
    /// Bumper material names. Each language allocates eight slots but fills only indices 1 to 6, so
    /// slots 0 and 7 stay null and a caller reading them gets null text.
    /// </summary>
    static public string[] textoMaterialParachoques;
    /// <summary>
    /// Credit texts; their embedded \n escapes split each one into a role heading and two more
    /// lines when drawn.
    /// </summary>
    static public string desarrollador;
    static public string disenno;
    /// <summary>
    /// Game-mode menu title and entries; for example, juegoRapido becomes "Quick Play" in the
    /// English block.
    /// </summary>
    static public string modoDeJuegoTitulo;
    static public string cargando;
    static public string juegoRapido;
    static public string arcade;
    static public string desafio;
    /// <summary>
    /// Unit and speed labels; mts, km, km_h and max hold the same text in all five languages.
    /// </summary>
    static public string mts;
    static public string km;
    static public string km_h;
    static public string max;
    /// <summary>
    /// Garage item states, "Equipped" and "Testing" in English.
    /// </summary>
    static public string montado;
    static public string probando;
    /// <summary>
    /// Confirmation prompts; every value already carries its own question mark, in each language.
    /// </summary>
    static public string aplicar_cambios;
    static public string comprar_carro;
    /// <summary>
    /// Labels for the garage, repeat and exit controls.
    /// </summary>
    static public string garaje;
    static public string repetir;
    static public string salir;
    /// <summary>
    /// Statistic labels for time, distance, toques, skills, credits and the total held in puntos.
    /// </summary>
    static public string tiempo;
    static public string distancia;
    static public string toques;
    static public string habilidades;
    static public string creditos;
    static public string puntos;
    static public string recompensa;
    /// <summary>
    /// Headings for the game-over and pause states.
    /// </summary>
    static public string finDeJuego;
    static public string pausa;
    /// <summary>
    /// Name of the active language, spelled in that language.
    /// </summary>
    static public string idiomaActual;
    /// <summary>
    /// Zone names: City, Highway, Field and Mountain in the English block.
    /// </summary>
    static public string zonaCiudad;
    static public string zonaAutoPista;
    static public string zonaCampo;
    static public string zonaMontana;
    /// <summary>
    /// Level and objective labels; the six phrases from avanzaMasDe to activaMenosDe carry no
    /// number of their own.
    /// </summary>
    static public string nivel;
    static public string objetivo;
    static public string avanzaMasDe;
    static public string capturaMasDe;
    static public string chocaMasDe;
    static public string chocaMenosDe;
    static public string activaMasDe;
    static public string activaMenosDe;
    static public string metros;
    /// <summary>
    /// Power labels for nitro, repairs and bumper.
    /// </summary>
    static public string nitro;
    static public string reparacion;
    static public string parachoques;
    /// <summary>
    /// Road-setup labels: lanes, two-way road, traffic, and its three levels alto, medio and bajo.
    /// </summary>
    static public string carriles;
    static public string dobleVia;
    static public string trafico;
    static public string alto;
    static public string medio;
    static public string bajo;
    /// <summary>
    /// Item state labels for unlocked and available.
    /// </summary>
    static public string desbloqueado;
    static public string disponible;
    static public string si;
    static public string no;
    /// <summary>
    /// Shop category labels for cars, paint and wheels.
    /// </summary>
    static public string carros;
    static public string pintura;
    static public string rin;
    /// <summary>
    /// Drag-race texts; apuesta holds the wager question.
    /// </summary>
    static public string pique;
    static public string apuesta;
    /// <summary>
    /// Transport texts; automatico and manual name two options, and the last field holds a full
    /// goal sentence rather than a label.
    /// </summary>
    static public string transporte;
    static public string automatico;
    static public string manual;
    static public string entrega_mercancia_sin_dano;

    // Use this for initialization
    void Start()
    {
        // Fills the static texts as soon as this component starts; a later language change needs
        // another explicit call.
        this.cambiarIdioma();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Selects a block by PerfilJugador.miIdioma: 0 Spanish, 1 English, 2 French, 3 Portuguese, 4
    /// German. Any other value reaches default and assigns nothing, so the fields keep the last
    /// language set, or stay null if no block has run yet.
    /// </summary>
    public void cambiarIdioma()
    {
        switch (PerfilJugador.miIdioma)
        {
            // Spanish block. Every block has to assign the same fields, because a field left out
            // of one language would keep the text of whichever language ran before, or stay null
            // on first use.
            case 0:
                #region castellano
                idiomaActual = "Español";
                // The credit lines repeat in all five blocks with only the role word translated,
                // so any change to them has to be made five times.
                desarrollador = "Desarrollador: \n Leo Castell \n leo.castell@studio.example";
                disenno = "Diseño: \n Marco \n marco.diseno@studio.example";
                modoDeJuegoTitulo = "Seleccione Modo de Juego";
                juegoRapido = "Juego Rapido";
                arcade = "Clasico";
                desafio = "Desafio";
                cargando = "Cargando...";
                pique = "Arrancon";
                apuesta = "¿ Apuesta ?";
                transporte = "Transporte";
                automatico = "Auto";
                manual = "Manual";
                entrega_mercancia_sin_dano = "Entrega la mercancia sin daño";

                //FIN PIQUE


                mts = "mts";
                km = "km";
                km_h = "km/h";
                max = "Max";
                montado = "Equipado";
                probando = "Probando";
                aplicar_cambios = "¿Aplicar Cambios?";
                comprar_carro = "¿Comprar Carro?";
                tiempo = "Tiempo";
                distancia = "Distancia";
                toques = "Toques";
                habilidades = "Habilidades";
                creditos = "Creditos";
                puntos = "Total";
                garaje = "Garaje";
                repetir = "Repetir";
                salir = "Salir";
                pausa = "Pausa";
                finDeJuego = "Fin de Juego";
                // A new array is allocated on every call, so a reference another script kept to
                // the previous array still shows the old language's names.
                textoMaterialParachoques = new string[8];
                // Index 0 is skipped; materials are named from 1 upward.
                textoMaterialParachoques[1] = "Oxido";
                textoMaterialParachoques[2] = "Acero";
                textoMaterialParachoques[3] = "Cromo";
                textoMaterialParachoques[4] = "Oro";
                textoMaterialParachoques[5] = "Fibra";
                textoMaterialParachoques[6] = "Espacial";
                zonaAutoPista = "Autopista";
                zonaCampo = "Campo";
                zonaCiudad = "Ciudad";
                zonaMontana = "Montana";
                nivel = "Nivel";
                objetivo = "Objetivo";
                avanzaMasDe = "Avanza mas de";
                capturaMasDe = "Captura mas de";
                chocaMasDe = "Choca mas de";
                chocaMenosDe = "Choca menos de";
                activaMasDe = "Activa mas de";
                activaMenosDe = "Activa menos de";
                metros = "Metros";
                nitro = "Nitro";
                reparacion = "Reparaciones";
                recompensa = "Recompensa";

                // Single label for the bumper power, separate from the per-material names in
                // textoMaterialParachoques.
                parachoques = "Parachoques";
                carriles = "Carriles";
                dobleVia = "Doble Via";

                trafico = "Trafico";
                alto = "Alto";
                medio = "Medio";
                bajo = "Bajo";

                desbloqueado = "Desbloqueado";
                disponible = "Disponible";

                // Plain answer words, separate from the prompts that carry their own question
                // marks.
                si = "Si";
                no = "No";
                carros = "Carros";
                pintura = "Pintura";
                rin = "Rin";
                #endregion
                // Each block ends in break because C# forbids falling through from one non-empty
                // case into the next.
                break;
            // English block, assigning the same fields in the same order as the Spanish one, which
            // keeps the blocks easy to compare line by line.
            case 1:
                #region ingles
                idiomaActual = "English";
                desarrollador = "Developer: \n Leo Castell \n leo.castell@studio.example";
                disenno = "Design: \n Marco \n marco.diseno@studio.example";
                modoDeJuegoTitulo = "Select Game Mode";
                juegoRapido = "Quick Play";
                arcade = "Arcade";
                desafio = "Challenge";
                cargando = "Loading ...";
                pique = "Drag Race";
                apuesta = "Bit ?";
                transporte = "Transportation";
                automatico = "Auto";
                manual = "Manual";
                entrega_mercancia_sin_dano = "Deliver packages without damage";

                //FIN PIQUE


                mts = "mts";
                km = "km";
                km_h = "km/h";
                max = "Max";
                montado = "Equipped";
                probando = "Testing";
                aplicar_cambios = "Apply Changes?";
                comprar_carro = "Buy Car??";
                tiempo = "Time";
                distancia = "Distance";
                toques = "Beeps";
                habilidades = "Skills";
                creditos = "Credits";
                puntos = "Total";
                garaje = "Garage";
                repetir = "Repeat";
                salir = "Exit";
                pausa = "Pause";
                finDeJuego = "Game Over";
                // Materials 1 to 6 must stay in the same order as in the other blocks, so that one
                // index names the same material in every language.
                textoMaterialParachoques = new string[8];
                textoMaterialParachoques[1] = "Oxide";
                textoMaterialParachoques[2] = "Steel";
                textoMaterialParachoques[3] = "Chrome";
                textoMaterialParachoques[4] = "Gold";
                textoMaterialParachoques[5] = "Fiber";
                textoMaterialParachoques[6] = "Space";
                zonaAutoPista = "Highway";
                zonaCampo = "Field";
                zonaCiudad = "City";
                zonaMontana = "Mountain";
                nivel = "Level";
                objetivo = "Target";
                avanzaMasDe = "Runs over";
                capturaMasDe = "Capture more than";
                chocaMasDe = "Clashes over";
                chocaMenosDe = "Less collides";
                activaMasDe = "Active over";
                activaMenosDe = "Less active";
                metros = "Meters";
                nitro = "Nitro";
                reparacion = "Repairs";
                recompensa = "Reward";

                parachoques = "Bumper";
                carriles = "Lane";
                dobleVia = "Double";


                trafico = "Traffic";
                alto = "High";
                medio = "Middle";
                bajo = "Low";

                desbloqueado = "Unlocked";
                disponible = "Available";

                si = "Yes";
                no = "No";
                carros = "Cars";
                pintura = "Painting";
                rin = "Wheel";
                #endregion
                break;
            // French block, with the same field set as the others.
            case 2:
                #region frances

                // Accented characters here and in the Portuguese and German blocks depend on the
                // source file keeping its text encoding.
                idiomaActual = "français";
                desarrollador = "Développeur: \n Leo Castell \n leo.castell@studio.example";
                disenno = "Design: \n Marco \n marco.diseno@studio.example";
                modoDeJuegoTitulo = "Sélectionnez le mode Jeu";
                juegoRapido = "Jeu Rapide";
                arcade = "Clasico";
                desafio = "Desafio";
                cargando = "Chargement ...";
                pique = "Course de Dragsters";
                apuesta = "Pari ?";
                transporte = "Transport";
                automatico = "Auto";
                manual = "Manuel";
                entrega_mercancia_sin_dano = "Livrer des colis sans dommage";

                //FIN PIQUE


                mts = "mts";
                km = "km";
                km_h = "km/h";
                max = "Max";
                montado = "équipée";
                probando = "essai";
                aplicar_cambios = "Appliquer les modifications?";
                comprar_carro = "Acheter voiture?";
                tiempo = "temps";
                distancia = "Distance";
                toques = "chocs";
                habilidades = "Capacités";
                creditos = "Crédits";
                puntos = "Total";
                garaje = "Garage";
                repetir = "répétition";
                salir = "sortez";
                pausa = "Pause";
                finDeJuego = "Fin de la partie";



                // Reallocated here as in every block, with the same six material slots filled.
                textoMaterialParachoques = new string[8];
                textoMaterialParachoques[1] = "Oxyde";
                textoMaterialParachoques[2] = "Acier";
                textoMaterialParachoques[3] = "Chrome";
                textoMaterialParachoques[4] = "Or";
                textoMaterialParachoques[5] = "Fibre";
                textoMaterialParachoques[6] = "Espace";
                zonaAutoPista = "Voie Express";
                zonaCampo = "Domaine";
                zonaCiudad = "Ville";
                zonaMontana = "Montagne";
                nivel = "niveau";
                objetivo = "cible";
                avanzaMasDe = "Marchant";
                capturaMasDe = "Attrape plus";
                chocaMasDe = "Se heurte plus";
                chocaMenosDe = "Bump moins";
                activaMasDe = "Plus active";
                activaMenosDe = "Moins actif";
                metros = "Mètres";


                nitro = "Nitre";
                reparacion = "Réparations";
                recompensa = "Récompense";
                parachoques = "Bumper";
                carriles = "Voie";
                dobleVia = "Contravia";
                trafico = "Trafic";
                alto = "Elevé";
                medio = "Moyens";
                bajo = "Faible";

                desbloqueado = "Débloqué";
                disponible = "Disponible";

                si = "Oui";
                no = "Ne Pas";
                carros = "Voiture";
                pintura = "Peinture";
                rin = "Roue";
                #endregion
                break;
            // Portuguese block, with the same field set as the others.
            case 3:
                #region portugues

                idiomaActual = "Português";
                desarrollador = "Programador: \n Leo Castell \n leo.castell@studio.example";
                disenno = "projeto: \n Marco \n marco.diseno@studio.example";
                modoDeJuegoTitulo = "Selecione Modo de Jogo.";
                juegoRapido = "Jogo rápido";
                arcade = "Clasico";
                desafio = "Desafio";
                cargando = "Carga...";
                pique = "Drag Race";
                apuesta = "Aposta ?";
                transporte = "Transporte";
                automatico = "Auto";
                manual = "Manual";
                entrega_mercancia_sin_dano = "Entregar pacotes sem danos";

                //FIN PIQUE

                mts = "mts";
                km = "km";
                km_h = "km/h";
                max = "Max";
                montado = "equipados";
                probando = "Testando";
                aplicar_cambios = "Aplicar alterações?";
                comprar_carro = "Comprar carro?";
                tiempo = "Tempo";
                distancia = "Distância";
                toques = "Choques";
                habilidades = "Habilidades";
                creditos = "Creditos";
                puntos = "Total";
                garaje = "Garagem";
                repetir = "Repita";
                salir = "Sair";
                pausa = "Pausa";
                finDeJuego = "Fin de Jogo";

                textoMaterialParachoques = new string[8];
                textoMaterialParachoques[1] = "Oxido";
                textoMaterialParachoques[2] = "Aço";
                textoMaterialParachoques[3] = "cromo";
                textoMaterialParachoques[4] = "ouro";
                textoMaterialParachoques[5] = "Fibra";
                textoMaterialParachoques[6] = "espaço";
                zonaAutoPista = "Auto-estrada";
                zonaCampo = "Campo";
                zonaCiudad = "Cidade";
                zonaMontana = "Montanha";
                nivel = "Nivel";
                objetivo = "Alvo";
                avanzaMasDe = "Avanza sobre";
                capturaMasDe = "Capte mais";
                chocaMasDe = "colide mais";
                chocaMenosDe = "Colisão menos";
                activaMasDe = "Sobre Ativo";
                activaMenosDe = "Menos ativo";
                metros = "Medidores";

                nitro = "Salitre";
                reparacion = "Reparação";
                recompensa = "Recompensa";
                parachoques = "Pára-choque";
                carriles = "Faixa";
                dobleVia = "Contravía";
                trafico = "Tráfego";
                alto = "Alto";
                medio = "Meios";
                bajo = "Baixo";

                desbloqueado = "Desbloqueado";
                disponible = "Disponível";

                si = "Sim";
                no = "Não";
                carros = "Carro";
                pintura = "Pintura";
                rin = "Roda";
                #endregion
                break;
            // German block, with the same field set as the others.
            case 4:
                #region aleman
                idiomaActual = "Deutsch";
                desarrollador = "Entwickler: \n Leo Castell \n leo.castell@studio.example";
                disenno = "Design: \n Marco \n marco.diseno@studio.example";
                modoDeJuegoTitulo = "Wählen Sie den Spiele-Modus";
                juegoRapido = "Schnelles Spiel";
                arcade = "Klassiker";
                desafio = " Herausforderung";
                cargando = "Laden...";
                pique = "Drag Race";
                apuesta = "Wette ?";
                transporte = "Transport";
                automatico = "Auto";
                manual = "Handbuch";
                entrega_mercancia_sin_dano = "Liefern Pakete ohne Schaden";

                //FIN PIQUE

                mts = "mts";
                km = "km";
                km_h = "km/h";
                max = "Max";
                montado = "ausgestattet";
                probando = "Testen";
                aplicar_cambios = "Änderungen übernehmen?";
                comprar_carro = "Kaufen Sie Auto?";
                tiempo = "Zeit";
                distancia = "Entfernung";
                toques = "Shocks";
                habilidades = "Fähigkeiten";
                creditos = "Geld";
                puntos = "Gesamt";
                garaje = "Garaje";
                repetir = "Wiederholung";
                salir = "aussteigen";
                pausa = "Pause";
                finDeJuego = "Spielende";


                textoMaterialParachoques = new string[8];
                textoMaterialParachoques[1] = "Oxid";
                textoMaterialParachoques[2] = "Stahl";
                textoMaterialParachoques[3] = "Chrom";
                textoMaterialParachoques[4] = "Gold";
                textoMaterialParachoques[5] = "Faser";
                textoMaterialParachoques[6] = "Raum";
                zonaAutoPista = "Schnellstraße";
                zonaCampo = "Bereich";
                zonaCiudad = "Stadt";
                zonaMontana = "Berg";
                nivel = "Höhe";
                objetivo = "Ziel";
                avanzaMasDe = "zu Fuß über";
                capturaMasDe = "fängt auf";
                chocaMasDe = "kollidiert mehr";
                chocaMenosDe = "Bump weniger";
                activaMasDe = "Aktiven Besuchern";
                activaMenosDe = "Weniger aktiv";
                metros = "Messgeräte";

                nitro = "Salpeter";
                reparacion = "Reparaturen";
                recompensa = "Belohnung";
                parachoques = "Stoßstange";
                carriles = "Fahrbahn";
                dobleVia = "Double";
                trafico = "Verkehr";
                alto = "hoch";
                medio = "Mittel";
                bajo = "niedrig";

                desbloqueado = "entriegelt";
                disponible = "verfügbar";

                si = "ja";
                no = "Nein";
                carros = "Auto";
                pintura = "Malerei";
                rin = "Rad";
                #endregion
                break;
            // For an unknown language index, nothing is assigned and no error is raised.
            default:
                break;
        }
    }
}
