/*
 * Scales a UI bar along x each frame to a ratio chosen by the modoBarra string. If the string
 * matches no mode name exactly, the scale is left alone. Most modes read the car selected in the
 * garage, PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]], and divide an
 * upgraded stat by a fixed cap. The vidaActual mode also tints the bar's Image from red to green,
 * and vidaTrasporte reads the trasporte statics.
 */
using UnityEngine;
using UnityEngine.UI;

public class barraDinamica : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector and compared exactly as spelled in Update, including
    /// mojoraVelocidadActual.
    /// </summary>
    public string modoBarra;
    private float scala;
    private float actual;
    private Image imagen;

    // Start is called before the first frame update
    void Start()
    {
        
        
    }

    // Update is called once per frame
    void Update()
    {
        if (modoBarra == "ExperienciaPerfil")
        {
            // porcentajeNivel becomes the x scale directly, so a value of 1 fills the bar.
            transform.localScale = new Vector3(PerfilJugador.porcentajeNivel, 1, 1);
        }
        else if (modoBarra == "mejoraVidaActual")
        {
            // Each resistance level adds 25% of the base. Base 100 at level 2 gives 100 +
            // 100*2*0.25 = 150, which scales to 0.75 against the cap of 200.
            actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia * 0.25f);
            float tope = 200f;
            scala = actual / tope;
            transform.localScale = new Vector3(scala, 1, 1);
        }
        else if (modoBarra == "mejoraVidaProximo")
        {
            // Previews the next level only while below level 3; at level 3 the scale keeps its
            // previous value. Base 100 at level 2 previews 175, a scale of 0.875.
            if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia < 3)
            {
                actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia + 1) * 0.25f);
                float tope = 200f;
                scala = actual / tope;
                transform.localScale = new Vector3(scala, 1, 1);
            }

        }
        else if (modoBarra == "mojoraVelocidadActual")
        {
            // Each speed level adds 10%. velocidadMaxima 150 at level 1 gives 165, a scale of
            // 0.825 against 200.
            actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima * 0.1f);
            float tope = 200f;
            scala = actual / tope;
            transform.localScale = new Vector3(scala, 1, 1);
        }
        else if (modoBarra == "mejoraVelocidadProximo")
        {
            if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad < 3)
            {
                actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima + ((PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad + 1) * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima * 0.1f);
                float tope = 200f;
                scala = actual / tope;
                transform.localScale = new Vector3(scala, 1, 1);
            }

        }
        else if (modoBarra == "mejoraManejoActual")
        {
            // Handling adds 25% per level with a cap of 3. manejo 1.2 at level 2 gives 1.8, a
            // scale of 0.6.
            actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo * 0.25f);
            float tope = 3f;
            scala = actual / tope;
            transform.localScale = new Vector3(scala, 1, 1);
        }
        else if (modoBarra == "mejoraManejoProximo")
        {
            if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo < 3)
            {
                actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo + ((PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo + 1) * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo * 0.25f);
                float tope = 3f;
                scala = actual / tope;
                transform.localScale = new Vector3(scala, 1, 1);
            }

        }
        else if (modoBarra == "vidaActual")
        {
            float tope;
            // Three sources. In modoJuego 1 it shows the car's resitenciaActual over its upgraded
            // maximum. During an active game it shows juego.vida over juego.vidaBase. Otherwise it
            // shows the upgraded maximum over itself, which is a full bar.
            if (variablesGolbales.modoJuego == 1)
            {
                actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual;
                tope = (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia * 0.25f);
            }
            else
            if (PerfilJugador.juegoActivo)
            {
                
                actual = juego.vida;
                tope = juego.vidaBase;

            }else
            {
                actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia * 0.25f);
                tope = (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia * 0.25f);
            }
           
            scala = actual / tope;
            // A zero maximum gives 0/0, which is NaN. That and any negative ratio both show an
            // empty bar, while values above 1 pass through.
            if (scala < 0 || float.IsNaN(scala) )
            {
                scala = 0;
            }
            transform.localScale = new Vector3(scala, 1, 1);
            // The Image is fetched every frame in this mode and is expected on this same
            // GameObject.
            imagen = GetComponent<Image>();
            // Below 0.25 the bar is red only, brighter as it empties, so 0.1 gives red 0.9. Below
            // 0.5 green is full and red fades, so 0.3 gives (0.7, 1, 0). From 0.5 up it is pure
            // green.
            if (scala < 0.25f)
            {
                imagen.color = new Color(1f - scala, 0, 0);
            }
            else
                if (scala < 0.5f)
            {
                imagen.color = new Color(1f - scala, 1, 0);
            }
            else
            {
                imagen.color = new Color(0, 1, 0);
            }
        }
        else if (modoBarra == "vidaTrasporte")
        {
            // No clamp here: the ratio of trasporte.vidaActualTrasporte to trasporte.vidaTrasporte
            // goes straight to the scale.
            actual = trasporte.vidaActualTrasporte;
            float tope = trasporte.vidaTrasporte;
            scala = actual / tope;
            transform.localScale = new Vector3(scala, 1, 1);
        }
    }
}
