/*
 * Drives one customization button whose idBoton range picks the category: 0 to 19 paint, 20 upward
 * rims, 50 to 69 repair, 70 to 79 nitro, and 80 upward bumpers. Every frame, actualizarBoton
 * mirrors PerfilJugador data into the child candado, equipado and infoNivelMejora components. A
 * click writes the item straight into the selected car,
 * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]]. It also sets the
 * shared purchase state held in variablesGolbales and ConfigurarCarros: puedeComprar,
 * costoEquipar, MensajeConfirma and, for some categories, limiteDeTiempo and change flags on other
 * classes.
 */
using UnityEngine;
using UnityEngine.UI;

public class botonConfigura : MonoBehaviour
{
    Transform posVisible;
    Transform posOculto;
    Transform marca;
    float tiempoInicio;
    float distancia;
    /// <summary>
    /// Category and slot in one number; the slot is idBoton minus the category base, so 73 is nitro
    /// slot 3.
    /// </summary>
    public int idBoton;
    public Sprite[] rines;
    public Sprite[] reparacion;
    public Sprite[] nitro;
    public Sprite pintura;
    public bool visible = true;
    public bool efecto;
    // Obtenemos el componente Image
    Image imagen;
    // Start is called before the first frame update
    void Start()
    {
        // Paint buttons take their tint from variablesGolbales.colorPintura at their own index;
        // other buttons keep the Image's color.
        imagen = GetComponent<Image>();
        if (idBoton >= 0 && idBoton < 20)
        {
            imagen.color = variablesGolbales.colorPintura[idBoton];
        }
    }

    /// <summary>
    /// Called every frame from Update and looks up the child components each time, so buttons in a
    /// handled range need candado, equipado and infoNivelMejora children. Paint and rims always
    /// show level 0, while repair, nitro and bumpers show the stored nivel of that item.
    /// </summary>
    public void actualizarBoton()
    {
        candado CandadoComprar = GetComponentInChildren<candado>();
        equipado equipado = GetComponentInChildren<equipado>();
        infoNivelMejora infoNivelMejora = GetComponentInChildren<infoNivelMejora>();
        // Only one category branch runs; ids outside every range, such as 40 or 95, leave the
        // children untouched.
        if (idBoton >= 0 && idBoton < 20)
        {
            if (PerfilJugador.miColor[idBoton].bloqueado == true)
            {
                CandadoComprar.bloquear();
            }
            else
            {
                CandadoComprar.desBloquear();
            }

            // Paint compares idColor with idBoton directly because paint slots start at 0.
            if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor == idBoton)
            {
                equipado.equipar();
            }
            else
            {
                equipado.desEquipar();
            }
            infoNivelMejora.cambiarNivel(0);
        }
        else
        if (idBoton >= 20 && idBoton < 20+PerfilJugador.limiteDeRines)
        {
            if (PerfilJugador.miRin[idBoton -20].bloqueado == true)
            {
                CandadoComprar.bloquear();
            }
            else
            {
                CandadoComprar.desBloquear();
            }
                if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin == idBoton-20)
                {
                    equipado.equipar();
                }
                else
                {
                    equipado.desEquipar();
                }
            infoNivelMejora.cambiarNivel(0);
        }
        else
        if (idBoton >= 50 && idBoton < 50 + 20)
        {
            // Equipped status comes from the id stored on the selected car; the lock comes from
            // the owned-item list at the same slot.
            if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion == idBoton - 50)
            {
                equipado.equipar();
            }
            else
            {
                equipado.desEquipar();
            }
            if (PerfilJugador.MiReparacion[idBoton-50].bloqueado == true)
            {
                CandadoComprar.bloquear();
            }
            else
            {
                CandadoComprar.desBloquear();
            }
            infoNivelMejora.cambiarNivel(PerfilJugador.MiReparacion[idBoton - 50].nivel);
        }
        else
        if (idBoton >= 70 && idBoton < 70 + 10)
        {
            if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro == idBoton - 70)
            {
                equipado.equipar();
            }
            else
            {
                equipado.desEquipar();
            }
            if (PerfilJugador.MiNitro[idBoton - 70].bloqueado == true)
            {
                CandadoComprar.bloquear();
            }
            else
            {
                CandadoComprar.desBloquear();
            }
            infoNivelMejora.cambiarNivel(PerfilJugador.MiNitro[idBoton - 70].nivel);
        }
        else
        if (idBoton >= 80 && idBoton < 80 + 8)
        {
            if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques == idBoton - 80)
            {
                equipado.equipar();
            }
            else
            {
                equipado.desEquipar();
            }
            if (PerfilJugador.MiParaChoques[idBoton - 80].bloqueado == true)
            {
                CandadoComprar.bloquear();
            }
            else
            {
                CandadoComprar.desBloquear();
            }
            infoNivelMejora.cambiarNivel(PerfilJugador.MiParaChoques[idBoton - 80].nivel);
        }

    }

    private void Update()
    {
        actualizarBoton();
    }

    public void cambiarSprite()
    {

    }

    /// <summary>
    /// A click equips the item on the car at once, even when it is locked, and puedeComprar records
    /// whether it is unlocked. costoEquipar takes the item's price from costo. MensajeConfirma is 1
    /// unless the item matches the value ConfigurarCarros holds as fixed for that category, in
    /// which case both are 0.
    /// </summary>
    public void OnMouseDown()
    {
        if (idBoton >= 0 && idBoton < 20)
        {
            if (PerfilJugador.miColor[idBoton].bloqueado == true)
            {
                variablesGolbales.puedeComprar = false;
            }
            else
            {
                variablesGolbales.puedeComprar = true;
            }
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor = idBoton;
            variablesGolbales.costoEquipar = costo.pintura[idBoton];
            if (ConfigurarCarros.colorFijo == idBoton)
            {
                // Chained assignment: MensajeConfirma gets 0 and that 0 is also stored in
                // costoEquipar, so choosing the colorFijo paint leaves the cost at 0.
                variablesGolbales.costoEquipar = ConfigurarCarros.MensajeConfirma = 0;

            } else
            {
                ConfigurarCarros.MensajeConfirma = 1;

            }
        } else if (idBoton >= 20 && idBoton < 50 )
        {
            if (PerfilJugador.miRin[idBoton-20].bloqueado == true)
            {
                variablesGolbales.puedeComprar = false;
            }
            else
            {
                variablesGolbales.puedeComprar = true;
            }
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin = idBoton-20;
            variablesGolbales.costoEquipar = costo.rin[idBoton-20];
            cauchos.cambiarRin = true;
            cauchos.totalRuedas = 0;
            if(ConfigurarCarros.rinFijo == idBoton - 20)
            {
                variablesGolbales.costoEquipar = ConfigurarCarros.MensajeConfirma = 0;

            }
            else
            {
                ConfigurarCarros.MensajeConfirma = 1;

            }
        }else if (idBoton >= 50 && idBoton < 70 )
        {
            if (PerfilJugador.MiReparacion[idBoton-50].bloqueado == true)
            {
                variablesGolbales.puedeComprar = false;
            }
            else
            {
                variablesGolbales.puedeComprar = true;
            }
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion = idBoton - 50;
            // Repair and nitro clicks also raise their new-item flag and set the matching juego
            // flag to true.
            manejadorReparacion.nuevoReparacion = true;
            juego.reparacionActivo = true;
            variablesGolbales.costoEquipar = costo.reparacion[idBoton - 50];
            // Each category sets limiteDeTiempo at its own offset past ConfigurarCarros.tiempo: 1
            // for repair, 3 for nitro and 10 for bumpers. With tiempo 5, a repair click gives 6.
            ConfigurarCarros.limiteDeTiempo = 1 + ConfigurarCarros.tiempo;
            if (ConfigurarCarros.reparacionFijo == idBoton - 50)
            {
                variablesGolbales.costoEquipar = ConfigurarCarros.MensajeConfirma = 0;

            }
            else
            {
                ConfigurarCarros.MensajeConfirma = 1;

            }

        }
        else if (idBoton >= 70 && idBoton < 80)
        {
            if (PerfilJugador.MiNitro[idBoton - 70].bloqueado == true)
            {
                variablesGolbales.puedeComprar = false;
            }
            else
            {
                variablesGolbales.puedeComprar = true;
            }
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro = idBoton - 70;
            manejadorNitro.nuevoNitro = true;
            juego.nitroActivo = true;
            variablesGolbales.costoEquipar = costo.nitro[idBoton - 70];
            ConfigurarCarros.limiteDeTiempo = 3 + ConfigurarCarros.tiempo;
            if(ConfigurarCarros.nitroFijo == idBoton - 70)
            {
                variablesGolbales.costoEquipar = ConfigurarCarros.MensajeConfirma = 0;

            }
            else
            {
                ConfigurarCarros.MensajeConfirma = 1;

            }
        }
        else if (idBoton >= 80 && idBoton < 90)
        {
            if (PerfilJugador.MiParaChoques[idBoton - 80].bloqueado == true)
            {
                variablesGolbales.puedeComprar = false;
            }
            else
            {
                variablesGolbales.puedeComprar = true;
            }
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques = idBoton - 80;
            juego.paraChoquesActivo = true;
            parachoques.cambiarParachoques = true;
            // Every branch below replaces this price, since they price the bumper and its material
            // together.
            variablesGolbales.costoEquipar = costo.parachoques[idBoton - 80];
            ConfigurarCarros.limiteDeTiempo = 10 + ConfigurarCarros.tiempo;
            // Bumper cost compares the car's bumper and material with the fixed pair. Both
            // matching gives 0. The same bumper with another material charges only
            // costo.materialp. Any other case charges both, so a bumper at 300 plus material at 50
            // costs 350. The material id is read from the car, not set by this click.
            if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques == ConfigurarCarros.materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques == ConfigurarCarros.parachoquesFijo)
            {
                variablesGolbales.costoEquipar = ConfigurarCarros.MensajeConfirma = 0;
                
            } else if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques != ConfigurarCarros.materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques == ConfigurarCarros.parachoquesFijo)
            {
                variablesGolbales.costoEquipar = costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
                ConfigurarCarros.MensajeConfirma = 1;
            }
            else
            {
                variablesGolbales.costoEquipar = costo.parachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques] + costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
                ConfigurarCarros.MensajeConfirma = 1;


            }
        }

    }

    /// <summary>
    /// Only assigns idBoton; the children are refreshed by Update on the next frame.
    /// </summary>
    void setId(int id)
    {
        idBoton = id;

    }

    public void ocultar(int modo)
    {
    }

    public void mostrar(int modo)
    {
    }

    void contactoDelantero()
    {
    }

    void contactoTracero()
    {
    }
}
