/*
 * Price tables for the game, kept in public static arrays so any script can read them through the
 * class name once this component's Start has run; until then every array is null. Start allocates
 * each array and fills it with a flat default. It then calls a setter that overwrites the leading
 * slots with real prices, so any slot a setter skips keeps the default. mejora, apuestaPique and
 * the two flat fees are written directly in Start.
 */
using UnityEngine;

public class costo : MonoBehaviour
{

    /*
     * COSTO IMPORTANTE: TODOS LOS CARROS
     */
    static public int[] carro;
    /// <summary>
    /// Colour prices: one slot per PerfilJugador.limiteDeColores, every slot 100, and no setter
    /// changes them.
    /// </summary>
    static public int[] pintura;
    static public int[] rin;
    /// <summary>
    /// Six fixed wager amounts, assigned at the end of Start.
    /// </summary>
    static public int[] apuestaPique;


    /*
     * COSTOS SECUNDARIOS
     */
    static public int[] parachoques;
    static public int[] nitro;
    static public int[] reparacion;
    static public int[] materialp;

    /*
     * OTROS
     */
    static public int[] carga;
    /// <summary>
    /// Four float factors assigned in Start: 0.6, 0.9, 1.4 and 0.
    /// </summary>
    static public float[] mejora;
    static public int costoReparar;
    static public int costoPintura;

    // Use this for initialization
    void Start()
    {
        costoReparar = 1000;
        costoPintura = 5000;
        // Every car slot starts at 999999, so a car without a listed price still reads as a
        // number; costoCarro then overwrites the priced slots.
        carro = new int[PerfilJugador.limiteDeCarros];
        for (int i = 0; i < PerfilJugador.limiteDeCarros; i++)
        {
            carro[i] = 999999;
        }
        // Has to run after the allocation above, since costoCarro writes straight into carro.
        costoCarro();
        pintura = new int[PerfilJugador.limiteDeColores];
        for (int i = 0; i < PerfilJugador.limiteDeColores; i++)
        {
            pintura[i] = 100;
        }
        rin = new int[20];
        for (int i = 0; i < 20; i++)
        {
            rin[i] = 100;
        }
        // Nine bumper slots; costoPArachoque sets 0 to 7, so slot 8 keeps the 200 default.
        parachoques = new int[9];
        for (int i = 0; i < 9; i++)
        {
            parachoques[i] = 200;
        }
        costoPArachoque();
        // Thirty slots, of which the loop and costoNitro touch only 0 to 5; the others stay 0.
        nitro = new int[30];
        for (int i = 0; i < 6; i++)
        {
            nitro[i] = 300;
        }
        costoNitro();
        reparacion = new int[12];
        for (int i = 0; i < 12; i++)
        {
            reparacion[i] = 150;
        }
        costoReparacion();
        // Eight slots; costoMaterial sets 0 to 6, leaving slot 7 at 150.
        materialp = new int[8];
        for (int i = 0; i < 8; i++)
        {
            materialp[i] = 150;
        }
        costoMaterial();
        mejora = new float[4];
        mejora[0] = 0.6f;
        mejora[1] = 0.9f;
        mejora[2] = 1.4f;
        mejora[3] = 0;
        carga = new int[6];
        for (int i = 0; i < 6; i++)
        {
            carga[i] = 100;
        }
        costoCarga();
        apuestaPique = new int[6];
        apuestaPique[0] = 100;
        apuestaPique[1] = 250;
        apuestaPique[2] = 500;
        apuestaPique[3] = 150;
        apuestaPique[4] = 400;
        apuestaPique[5] = 950;
    }

    /// <summary>
    /// Sets ten base prices and derives a second tier 30 slots higher at 1.25 times each, truncated
    /// by the int cast: 4200 in slot 3 gives 5250 in slot 33, and 8700 in slot 7 gives 10875 in
    /// slot 37. It writes up to index 55, so PerfilJugador.limiteDeCarros must be at least 56.
    /// </summary>
    public void costoCarro()
    {
        carro[3] = 4200;
        carro[5] = 3200;
        carro[7] = 8700;
        carro[10] = 5800;
        carro[11] = 6700;
        carro[15] = 11000;
        carro[18] = 26000;
        carro[19] = 34000;
        carro[22] = 84000;
        carro[25] = 48000;

        // The derived tier reads the base slots set just above, so these lines must stay after
        // them.
        carro[33] = (int)(carro[3] * 1.25f);
        carro[35] = (int)(carro[5] * 1.25f);
        carro[37] = (int)(carro[7] * 1.25f);
        carro[40] = (int)(carro[10] * 1.25f);
        carro[41] = (int)(carro[11] * 1.25f);
        carro[45] = (int)(carro[15] * 1.25f);
        carro[48] = (int)(carro[18] * 1.25f);
        carro[49] = (int)(carro[19] * 1.25f);
        carro[52] = (int)(carro[22] * 1.25f);
        carro[55] = (int)(carro[25] * 1.25f);

    }

    public void costoNitro()
    {
        nitro[0] = 400 ;
        nitro[1] = 700;
        nitro[2] = 1100;
        nitro[3] = 2500;
        nitro[4] = 4000;
        nitro[5] = 10000;
    }

    public void costoPArachoque()
    {
        parachoques[0] = 400;
        parachoques[1] = 750;
        parachoques[2] = 1250;
        parachoques[3] = 2400;
        parachoques[4] = 4200;
        parachoques[5] = 6000;
        parachoques[6] = 11250;
        parachoques[7] = 22000;
    }

    public void costoReparacion()
    {
        reparacion[0] = 300;
        reparacion[1] = 500;
        reparacion[2] = 800;
        reparacion[3] = 1050;
        reparacion[4] = 1820;
        reparacion[5] = 2480;
        reparacion[6] = 3240;
        reparacion[7] = 4250;
        reparacion[8] = 5400;
        reparacion[9] = 7500;
        reparacion[10] = 7550;
        reparacion[11] = 7600;
    }

    public void costoMaterial()
    {
        materialp[0] = 0;
        materialp[1] = 100;
        materialp[2] = 200;
        materialp[3] = 1000;
        materialp[4] = 1000;
        materialp[5] = 2500;
        materialp[6] = 2500;
    }


    public void costoCarga()
    {
        carga[0] = 300;
        carga[1] = 350;
        carga[2] = 400;
        carga[3] = 450;
        carga[4] = 500;
        carga[5] = 600;
    }



    // Update is called once per frame
    void Update()
    {
    }
}
