/*
 * Draws an immediate-mode end-of-level screen over the whole window: three labels with no values
 * attached, and three buttons that each load a scene by name.
 */
using UnityEngine;

public class finJuego : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {


    }

    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height));
        GUILayout.BeginVertical();
        GUILayout.Label("Fin nivel " );
        GUILayout.Label("Estado: ");
        GUILayout.Label("Credito: ");
        GUILayout.BeginHorizontal();
        // GUILayout.Button returns true only for the click event, so each load fires once per
        // click even though OnGUI runs several times a frame.
        if(GUILayout.Button("Salir"))
        {
            Application.LoadLevel("MenuPrincipal");
        }
        // Repetir and Continuar load the same scene, pruebas.
        if(GUILayout.Button("Repetir"))
        {
            Application.LoadLevel("pruebas");
        }

        if(GUILayout.Button("Continuar" ))
        {
            Application.LoadLevel("pruebas");

        }
        GUILayout.EndHorizontal();
        GUILayout.EndArea();

    }
}
