/*
 * Seeds PlayerPrefs on first launch, which it detects by the missing limiteDeCarros key, with the
 * car limit, the starting credit and default stats for each car. On later launches it only copies
 * the stored credit back into PerfilJugador.credito.
 */
using UnityEngine;

public class fileManager : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        if (!PlayerPrefs.HasKey("limiteDeCarros"))
        {
            PlayerPrefs.SetInt("limiteDeCarros",PerfilJugador.limiteDeCarros);            
            PlayerPrefs.SetInt("credito", PerfilJugador.credito);
            
            for (int i = 0; i < PerfilJugador.limiteDeCarros; i++)
            {
                // Keys are built from "c" plus the car index, so car 2 uses c2, c2Manejo,
                // c2Resistencia and so on.
                PlayerPrefs.SetInt("c" + i, i);//id
                PlayerPrefs.SetFloat("c" + i + "Manejo",10f);
                PlayerPrefs.SetInt("c" + i + "Resistencia",30);
                PlayerPrefs.SetInt("c" + i + "NivelManejo",0);
                PlayerPrefs.SetInt("c" + i + "NivelResistencia",0);
            }
        }
        else
        {            
            PerfilJugador.credito = PlayerPrefs.GetInt("credito");
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
