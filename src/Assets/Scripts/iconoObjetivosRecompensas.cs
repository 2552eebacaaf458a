/*
 * Shows the icon for one objective or reward slot, chosen by modoIcono, by mapping an icon name
 * stored in Nivel to a sprite. Update polls about once a second. actualizarIcono reads the Nivel
 * field for the slot, and seleccionarIcono turns that name into an entry from one of four sprite
 * arrays.
 */
using UnityEngine;
using UnityEngine.UI;

public class iconoObjetivosRecompensas : MonoBehaviour {
	/// <summary>
	/// iconos needs at least 14 entries, indices 0 to 13, for the general names.
	/// </summary>
	public Sprite[] iconos;
	/// <summary>
	/// For the numbered names, iconoNitro needs 5 entries, iconoParachoque 7 and iconoReparacion
	/// 11.
	/// </summary>
	public Sprite[] iconoNitro;
	public Sprite[] iconoParachoque;
	public Sprite[] iconoReparacion;
	private Image icono;

	public string modoIcono="objetivo1";
	// Use this for initialization
	void Start () {
		icono=GetComponent<Image>();
	
	}
	
	// Update is called once per frame
	void Update () {
		// This fires on the frame nearest each whole second. For example, with deltaTime 0.02 at
		// time 3.004: 3.014 % 1 = 0.014, which is below 0.02.
		if((Time.time+Time.deltaTime/2)%1<Time.deltaTime){
			actualizarIcono ();
		}
	}

	void actualizarIcono(){
		
		// An unknown modoIcono leaves the current sprite in place.
		if(modoIcono.Equals("objetivo1")){
			icono.sprite=seleccionarIcono(Nivel.iconoObjetivo1);
		}else if(modoIcono.Equals("objetivo2")){
			icono.sprite=seleccionarIcono(Nivel.iconoObjetivo2);
		}else if(modoIcono.Equals("recompensa1")){
			icono.sprite=seleccionarIcono(Nivel.iconoRecompensa1);		
		}else if(modoIcono.Equals("recompensa2")){
			icono.sprite=seleccionarIcono(Nivel.iconoRecompensa2);
		}
	}

	/// <summary>
	/// Names are compared exactly and case-sensitively, in order. Null and any unmatched name both
	/// fall back to iconos[0], the same sprite as "avanza", so a misspelled name shows that icon
	/// instead of failing.
	/// </summary>
	public Sprite seleccionarIcono(string nombreIcono){

		if(nombreIcono==null){return iconos[0];}
		if(nombreIcono.Equals("avanza")){return iconos[0]; }
		if(nombreIcono.Equals("nitroPoder")){return iconos[1]; }
		if(nombreIcono.Equals("parachoquesPoder")){return iconos[2]; }
		if(nombreIcono.Equals("repararPoder")){return iconos[3]; }
		if(nombreIcono.Equals("creditos")){return iconos[4]; }
		if(nombreIcono.Equals("pintura")){return iconos[5]; }
		if(nombreIcono.Equals("rin")){return iconos[6]; }
		if(nombreIcono.Equals("especial")){return iconos[7]; }
		if(nombreIcono.Equals("desafio")){return iconos[8]; }
		if(nombreIcono.Equals("objetivoMaxToques")){return iconos[9]; }
		if(nombreIcono.Equals("objetivoMinPoderes")){return iconos[10]; }
		if(nombreIcono.Equals("objetivoMinToques")){return iconos[11]; }
		if(nombreIcono.Equals("objetivoMinMonedas")){return iconos[12]; }
		if(nombreIcono.Equals("objetivoMaxPoderes")){return iconos[13]; }
		if(nombreIcono.Equals("nitro1")){return iconoNitro[0]; }
		if(nombreIcono.Equals("nitro2")){return iconoNitro[1]; }
		if(nombreIcono.Equals("nitro3")){return iconoNitro[2]; }
		if(nombreIcono.Equals("nitro4")){return iconoNitro[3]; }
		if(nombreIcono.Equals("nitro5")){return iconoNitro[4]; }
		if(nombreIcono.Equals("parachoques1")){return iconoParachoque[0]; }
		if(nombreIcono.Equals("parachoques2")){return iconoParachoque[1]; }
		if(nombreIcono.Equals("parachoques3")){return iconoParachoque[2]; }
		if(nombreIcono.Equals("parachoques4")){return iconoParachoque[3]; }
		if(nombreIcono.Equals("parachoques5")){return iconoParachoque[4]; }
		if(nombreIcono.Equals("parachoques6")){return iconoParachoque[5]; }
		if(nombreIcono.Equals("parachoques7")){return iconoParachoque[6]; }
		if(nombreIcono.Equals("reparacion1")){return iconoReparacion[0]; }
		if(nombreIcono.Equals("reparacion2")){return iconoReparacion[1]; }
		if(nombreIcono.Equals("reparacion3")){return iconoReparacion[2]; }
		if(nombreIcono.Equals("reparacion4")){return iconoReparacion[3]; }
		if(nombreIcono.Equals("reparacion5")){return iconoReparacion[4]; }
		if(nombreIcono.Equals("reparacion6")){return iconoReparacion[5]; }
		if(nombreIcono.Equals("reparacion7")){return iconoReparacion[6]; }
		if(nombreIcono.Equals("reparacion8")){return iconoReparacion[7]; }
		if(nombreIcono.Equals("reparacion9")){return iconoReparacion[8]; }
		if(nombreIcono.Equals("reparacion10")){return iconoReparacion[9]; }
		if(nombreIcono.Equals("reparacion11")){return iconoReparacion[10]; }

		return iconos[0];
	}	
}
