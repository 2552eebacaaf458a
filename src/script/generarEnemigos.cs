/*
 * Spawns opponent cars in road lanes as the run advances. Start sets the first spawn distance and,
 * except on level ID 10, places three opening cars behind the spawner. After that, while
 * PerfilJugador.juegoActivo is true, Update waits for juego.recorrido to pass the threshold. It
 * then spawns one to three cars in distinct lanes and sets the next threshold a random distance
 * further on. Lane counts come from variablesGolbales.carrilDisponible, where 1 marks an open
 * lane, and lane positions come from variablesGolbales.carril.
 */
using UnityEngine;

public class generarEnemigos : MonoBehaviour
{

    public GameObject oponente;
    public GameObject oponente2;
    private GameObject oponenteActual;
    private int numero;
    private int carril;
    /// <summary>
    /// Lanes already used in the current wave; cleared before and after each wave so the next wave
    /// starts empty.
    /// </summary>
    private bool[] carrilesOcupados;
    private bool[] carrilesDisponibles;
    private int skin;
    private float proximoOponenete;

    // Use this for initialization
    void Start()
    {
        // The first threshold is absolute; later ones are offset by juego.recorrido.
        proximoOponenete = distanciaProximoEnemigo();
        carrilesOcupados = new bool[4];
        carrilesDisponibles = new bool[4];
        limpiarCarriles();
        inicioGenerador();
    }

    // Update is called once per frame
    void Update()
    {
        if (!PerfilJugador.juegoActivo)
            return;

        if (juego.recorrido > proximoOponenete)
        {

            int cantidadEnemigos = numeroDeEnemigosGenerados();
            limpiarCarriles();
            for (int i = 0; i < cantidadEnemigos; i++)
            {
                int auxiliar = getNuevoCarril();
                // Rerolls until a free lane turns up. The loop ends because
                // numeroDeEnemigosGenerados never asks for more cars than the lanes getNuevoCarril
                // draws from.
                while (carrilesOcupados[auxiliar])
                    auxiliar = getNuevoCarril();
                crearOponente(auxiliar);
                carrilesOcupados[auxiliar] = true;
            }

            proximoOponenete = distanciaProximoEnemigo() + juego.recorrido;
            limpiarCarriles();
        }

    }

    void inicioGenerador()
    {
        // With int bounds, Random.Range excludes the maximum, so skin is 0 or 1 and each prefab is
        // equally likely.
        skin = Random.Range(0, 2);
        if (skin == 0)
            oponenteActual = this.oponente;
        else
            oponenteActual = oponente2;
        if (Nivel.nivelID == 10)
        {
            return;
        }
        carril = getNuevoCarril();
        // Opening cars sit 30, 20 and 10 units behind the spawner on x, at height 0.3, each in a
        // lane drawn by getNuevoCarril.
        GameObject nuevoCarro = (GameObject)
            Instantiate(oponenteActual,
            new Vector3(transform.position.x - 30.0f,
                0.3f,
                variablesGolbales.carril[carril]),
                Quaternion.identity);
        // SendMessage calls a method named carril on the new car's components, passing the lane
        // index.
        nuevoCarro.SendMessage("carril", carril);
        skin = Random.Range(0, 2);
        if (skin == 0)
            oponenteActual = this.oponente;
        else
            oponenteActual = oponente2;
        carril = getNuevoCarril();
        nuevoCarro = (GameObject)
            Instantiate(oponenteActual,
            new Vector3(transform.position.x - 20.0f,
                0.3f,
                variablesGolbales.carril[carril]),
                Quaternion.identity);
        nuevoCarro.SendMessage("carril", carril);
        skin = Random.Range(0, 2);
        if (skin == 0)
            oponenteActual = this.oponente;
        else
            oponenteActual = oponente2;
        carril = getNuevoCarril();
        nuevoCarro = (GameObject)
            Instantiate(oponenteActual,
            new Vector3(transform.position.x - 10.0f,
                0.3f,
                variablesGolbales.carril[carril]),
                Quaternion.identity);
        nuevoCarro.SendMessage("carril", carril);
    }
    void crearOponente(int carril)
    {
        skin = Random.Range(0, 2);
        if (skin == 0)
            oponenteActual = this.oponente;
        else
            oponenteActual = oponente2;

        // Wave cars appear at the spawner's own x and at height 0.5.
        GameObject nuevoCarro = (GameObject)
            Instantiate(oponenteActual,
            new Vector3(transform.position.x,
                0.5f,
                variablesGolbales.carril[carril]),
                Quaternion.identity);
        nuevoCarro.SendMessage("carril", carril);
    }

    int numeroDeEnemigosGenerados()
    {
        // Float Random.Range includes both ends; with weights 0.5, 0.3 and 0.2, the draw lies
        // between 0 and 1.
        float probabilidad = Random.Range(0f,Nivel.probabilidadSimpleEstatica + Nivel.probabolidadDobleEstatica+Nivel.probabilidadTripleEstatica);
        int totalCarriles = 0;
        foreach (int item in variablesGolbales.carrilDisponible)
        {
            totalCarriles += item;
        }

        // Continuing that example, a draw of 0.9 exceeds 0.8 and gives 3 cars only when more than
        // three lanes are open. Otherwise it falls through and gives 2 when more than two lanes
        // are open, else 1.
        if (probabilidad > (Nivel.probabilidadSimpleEstatica + Nivel.probabolidadDobleEstatica) && totalCarriles >3)
            return 3;
        if (probabilidad > (Nivel.probabilidadSimpleEstatica) && totalCarriles >2)
            return 2;
        return 1;
    }

    float distanciaProximoEnemigo()
    {
        return Random.Range(Nivel.frecuenciaMinimaOponenteEstatica,
            Nivel.frecuenciaMaximaOponenteEstatica);
    }

    /// <summary>
    /// Picks uniformly among totalDisponibles lanes starting at the first lane marked 1. With
    /// {0,1,1,0}, auxiliar is 1, the total is 2, and Random.Range(1, 3) returns lane 1 or 2.
    /// </summary>
    int getNuevoCarril()
    {
        int auxiliar = 0;
        int totalDisponibles = 0;
        totalDisponibles = variablesGolbales.carrilDisponible[0] +
                            variablesGolbales.carrilDisponible[1] +
                            variablesGolbales.carrilDisponible[2] +
                            variablesGolbales.carrilDisponible[3];
        foreach (int item in variablesGolbales.carrilDisponible)
        {
            if (item == 1)
                break;
            else
                auxiliar++;
        }
        return Random.Range(auxiliar, auxiliar + totalDisponibles);
    }

    void limpiarCarriles()
    {
        for (int i = 0; i < 4; i++)
        {
            carrilesOcupados[i] = false;
        }
    }
}
