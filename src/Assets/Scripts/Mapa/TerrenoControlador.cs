/*
 * Streams track pieces ahead of the player as juego.recorrido grows, following the section list in
 * Nivel. Each time recorrido passes the proximoTerreno threshold, Update asks for one piece. While
 * Nivel.distanciaCaminoEstatico[pistaActual] is still ahead, that piece is the current section's
 * type. Otherwise Update advances pistaActual and crearInterfazTerreno picks a joining piece from
 * the old and new section types. crearTerreno instantiates the prefab for a type and writes the
 * four shared variablesGolbales.carrilDisponible flags that go with it, so spawn order also
 * decides those flags. Pieces requested from Update are skipped while PerfilJugador.juegoActivo is
 * false.
 */
using UnityEngine;

public class TerrenoControlador : MonoBehaviour
{

    /// <summary>
    /// Prefabs picked by type in crearTerreno. terreno is also the piece for types 1 and 3 and for
    /// Start, and it supplies the rotation for every spawn.
    /// </summary>
    public GameObject terreno;
    public GameObject terreno2;
    public GameObject terreno3;
    public GameObject terreno4;
    public GameObject terreno5;
    public GameObject terreno6;
    public GameObject terreno7;
    public GameObject terreno8;
    public GameObject terreno9;
    public GameObject terreno10;
    public GameObject terreno11;
    public GameObject terreno12;
    public GameObject terreno13;
    public GameObject terreno14;
    public GameObject terreno15;
    public GameObject terreno16;
    public GameObject terreno17;
    public GameObject terreno18;
    public GameObject terreno19;
    public GameObject terreno20;
    /// <summary>
    /// Distance in recorrido units between spawns, set in the Inspector. With 10, a spawn at
    /// recorrido 35 moves the next threshold to 45.
    /// </summary>
    public float proximoEntreTerreno;
    /// <summary>
    /// The recorrido value that must be passed before the next piece is requested.
    /// </summary>
    float proximoTerreno;
    int alternar;
    /// <summary>
    /// Index of the current section in Nivel.distanciaCaminoEstatico and Nivel.tipoCaminoEstatico.
    /// It only grows, by one step each time a section boundary is passed.
    /// </summary>
    int pistaActual;
    bool modoInterfaz;

    // Start is called before the first frame update
    void Start()
    {
        // Starts at the first section and lays three base pieces at x 30, 100 and 165, so track
        // exists before Update spawns anything.
        pistaActual = 0;
        //Abajo Visible por la camara
        Instantiate(terreno, new Vector3(30, 0, 0), terreno.transform.localRotation);
        Instantiate(terreno, new Vector3(100, 0, 0), terreno.transform.localRotation);
        Instantiate(terreno, new Vector3(165, 0, 0), terreno.transform.localRotation);
        // The first threshold is measured from the distance already travelled, so the first spawn
        // from Update comes proximoEntreTerreno units later.
        proximoTerreno = juego.recorrido + proximoEntreTerreno;

    }

    // Update is called once per frame
    void Update()
    {
        // At most one piece per frame. The threshold moves forward from the current recorrido, not
        // from the old threshold, so a long frame does not queue several spawns.
        if (juego.recorrido > proximoTerreno)
        {
            proximoTerreno = juego.recorrido + proximoEntreTerreno;
            // While the current section's end distance is still ahead, the section's own type is
            // spawned. The first spawn after passing it moves to the next section and lays a
            // joining piece instead. Nivel's arrays need an entry at every index pistaActual
            // reaches.
            if (Nivel.distanciaCaminoEstatico[pistaActual] > juego.recorrido)
            {
                crearTerreno(transform.position.x, Nivel.tipoCaminoEstatico[pistaActual]);
            }
            else
            {
                pistaActual++;
                crearInterfazTerreno();
            }
        }
    }

    /// <summary>
    /// Chooses the joining piece from the previous and new section types. Only pairs with type 1 on
    /// one side have their own piece: 1 to 4 gives 7, 4 to 1 gives 8, 1 to 2 gives 5, 2 to 1 gives
    /// 6, and 9, 10 and 11 map the same way to 12 and 13, 14 and 15, 16 and 17. Any other pair,
    /// such as 2 to 4, spawns the new section's type directly. It reads pistaActual - 1, which
    /// Update makes valid by incrementing first.
    /// </summary>
    public void crearInterfazTerreno()
    {
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 4)
        {
            crearTerreno(transform.position.x, 7);
        }
        else if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 4 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 8);
        }
        else if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 2)
        {
            crearTerreno(transform.position.x, 5);
        }
        else if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 2 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 6);
        }
        else if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 9)
        {
            crearTerreno(transform.position.x, 12);
        }
        else if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 9 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 13);
        }
        else if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 10)
        {
            crearTerreno(transform.position.x, 14);
        }
        else if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 10 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 15);
        }
        else if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 11)
        {
            crearTerreno(transform.position.x, 16);
        }
        else if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 11 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 17);
        }
        else
        {
            crearTerreno(transform.position.x, Nivel.tipoCaminoEstatico[pistaActual]);
        }
    }


    /// <summary>
    /// Spawns the prefab for tipoTerreno at posX + 4.45 on x with y and z at 0, then sets
    /// carrilDisponible slots 0 to 3 to 1 or 0 for that piece. For example, type 4 leaves only
    /// slots 1 and 2 at 1, and type 9 leaves slots 2 and 3. Type 3 spawns the base prefab without
    /// touching the flags, and any unlisted type spawns nothing.
    /// </summary>
    public void crearTerreno(float posX, int tipoTerreno)
    {
        // Returning here skips both the spawn and the flag update, so carrilDisponible keeps the
        // values of the last piece spawned.
        if(PerfilJugador.juegoActivo == false)
        {
            return;
        }
        switch (tipoTerreno)
        {
            case 1:
                Instantiate(terreno, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 1;
                break;
            case 2:
                Instantiate(terreno2, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 3:
                Instantiate(terreno, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                break;
            case 4:
                Instantiate(terreno4, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 5:
                Instantiate(terreno5, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 6:
                Instantiate(terreno6, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 7:
                Instantiate(terreno7, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 8:
                Instantiate(terreno8, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 9:
                Instantiate(terreno9, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 0;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 1;
                break;
            case 10:
                Instantiate(terreno10, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 11:
                Instantiate(terreno11, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 0;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 12:
                Instantiate(terreno12, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 0;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 1;
                break;
            case 13:
                Instantiate(terreno13, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 0;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 1;
                break;
            case 14:
                Instantiate(terreno14, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 15:
                Instantiate(terreno15, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 16:
                Instantiate(terreno16, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 0;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 17:
                Instantiate(terreno17, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 0;
                variablesGolbales.carrilDisponible[3] = 0;
                break;

            default:

                break;
        }
    }


}
