/*
 * Runs the car selection shown behind the customization menu. Start builds the static
 * listaIdCArros from the visible cars in the profile, which ConfigurarCarros also reads, and
 * points actual at the player's current model. selecconarCarro turns a car id into a prefab
 * instance, destroying the previous one. Update spins this object and copies its rotation onto the
 * car until a mouse drag takes over. comprarCarro charges the pending cost in
 * variablesGolbales.costoEquipar and unlocks the car at actual.
 */
using UnityEngine;

public class NavegarCarros : MonoBehaviour {
	public static int actual=0;
	public static int mensajeCompra;
	public static int carroTemporal;
	/// <summary>
	/// Holds car ids, not profile indexes, of the visible cars in profile order. Only the first
	/// limiteCarrosDesbloqueados entries are filled, and the rest stay 0.
	/// </summary>
	public static int[] listaIdCArros;
	public bool bloqueados;
	public GameObject carro1, carro2, carro3, carro4, carro5, carro6, carro7, carro8,carro9,carro10;
	public GameObject carro1e, carro2e, carro3e, carro4e, carro5e, carro6e, carro7e, carro8e, carro9e, carro10e;
	public GameObject carroActual;
	private float posXDrag;
	private bool rotando;
	
	void Start () {
		rotando = true;
		PerfilJugador.juegoActivo=false;
		posXDrag=0;
		listaIdCArros= new int[PerfilJugador.limiteDeCarros];
		int visibles=0;
		for ( int i=0 ; i<PerfilJugador.limiteDeCarros; i++){
			if(PerfilJugador.MiCarro[i].visible ){
				listaIdCArros[visibles]=PerfilJugador.MiCarro[i].id;
				// For example, if the visible ids are 3, 7 and 10 and modeloCarro is 7, then
				// actual becomes 1 and the count becomes 3. If the model is not visible, actual
				// keeps its earlier static value.
				if(PerfilJugador.modeloCarro==listaIdCArros[visibles]){
					actual=visibles;
				}
				visibles++;
			}
		}
		// This visible count bounds siguienteCarro.
		PerfilJugador.limiteCarrosDesbloqueados=visibles;
		acualizarCarro();
	}
	
	void Update () {
		if(rotando && carroActual!=null){
			// Turns 0.6 degrees per frame, so the spin speed follows the frame rate.
			transform.Rotate(0,.6f,0);
			carroActual.transform.rotation=transform.rotation;
		}
	}
	public void siguienteCarro(){
		if(NavegarCarros.actual <(PerfilJugador.limiteCarrosDesbloqueados-1)){
			NavegarCarros.actual++;
			acualizarCarro ();
		}
	}
	public void atrasCarro(){
		if(NavegarCarros.actual >0){
			NavegarCarros.actual--;
			
			acualizarCarro ();
		}
		
	}
	/// <summary>
	/// Picks at random among unlocked cars. It stores the profile index i, not MiCarro[i].id, and
	/// passes that index to selecconarCarro as the id. carroTemporal keeps the position drawn
	/// within the unlocked list. With no unlocked car it falls back to id 3.
	/// </summary>
	public GameObject acualizarCarroRandom(){
		int totalDesbloqueados =0;
		int[] desbloqueados=new int [PerfilJugador.limiteDeCarros];
		for ( int i=0 ; i<PerfilJugador.limiteDeCarros; i++){
			if(PerfilJugador.MiCarro[i].bloqueado==false ){
				desbloqueados[totalDesbloqueados] =i;
				totalDesbloqueados++;
			}
		}
		if(totalDesbloqueados>0){
			NavegarCarros.carroTemporal = Random.Range(0,totalDesbloqueados);
			return selecconarCarro(desbloqueados[NavegarCarros.carroTemporal],true);
		}else{
			return selecconarCarro(3,true);
		}
	}
	/// <summary>
	/// Turns the spin back on after a drag stopped it.
	/// </summary>
	public GameObject acualizarCarro(){
		rotando=true;
		return selecconarCarro(listaIdCArros[NavegarCarros.actual],true);
	}
	/// <summary>
	/// Each listed id spawns its own prefab at (0,1,0) with this object's rotation, then sends it
	/// setCarril with -1. Any other id returns null, and the previous car has already been
	/// destroyed by then.
	/// </summary>
	public GameObject selecconarCarro(int id, bool sobreEscribirCarro){
		if(carroActual!=null && sobreEscribirCarro){
			Destroy(carroActual);
		}
		switch(id){
		case 3:
			carroActual=(GameObject)Instantiate(carro1,new Vector3(0,1,0) ,transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			
			return carroActual;
		case 5:
			carroActual=(GameObject)Instantiate(carro2,new Vector3(0,1,0) ,transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			
			return carroActual;
		case 7:
			carroActual=(GameObject)Instantiate(carro3,new Vector3(0,1,0) ,transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 10:
			carroActual=(GameObject)Instantiate(carro4,new Vector3(0,1,0) ,transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 11:
			carroActual=(GameObject)Instantiate(carro5,new Vector3(0,1,0) ,transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 15:
			carroActual=(GameObject)Instantiate(carro6,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 18:
			carroActual=(GameObject)Instantiate(carro7,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 19:
			carroActual=(GameObject)Instantiate(carro8,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 22:
			carroActual=(GameObject)Instantiate(carro9,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 25:
			carroActual=(GameObject)Instantiate(carro10,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 33:
			carroActual=(GameObject)Instantiate(carro1e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 35:
			carroActual=(GameObject)Instantiate(carro2e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 37:
			carroActual=(GameObject)Instantiate(carro3e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 40:
			carroActual=(GameObject)Instantiate(carro4e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 41:
			carroActual=(GameObject)Instantiate(carro5e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 45:
			carroActual=(GameObject)Instantiate(carro6e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 48:
			carroActual=(GameObject)Instantiate(carro7e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 49:
			carroActual=(GameObject)Instantiate(carro8e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 52:
			carroActual=(GameObject)Instantiate(carro9e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		case 55:
			carroActual=(GameObject)Instantiate(carro10e,new Vector3(0,1,0), transform.rotation);
			carroActual.SendMessage("setCarril",-1);
			return carroActual;
		default:
			return null;
		}
	}

	/// <summary>
	/// Records where the press started, for OnMouseDrag to compare against.
	/// </summary>
	void OnMouseDown(){
		posXDrag=Input.mousePosition.x;
	}
	/// <summary>
	/// Stops the automatic spin until acualizarCarro runs again. Direction is judged against the
	/// press point, not the last frame, so the car keeps turning 2 degrees per frame while the
	/// pointer stays on one side.
	/// </summary>
	void OnMouseDrag(){
		rotando=false;
		if(Input.mousePosition.x>posXDrag){
			transform.Rotate(0,-2,0);
			carroActual.transform.rotation=transform.rotation;
		}else if (Input.mousePosition.x<posXDrag){
			transform.Rotate(0,2,0);
			carroActual.transform.rotation=transform.rotation;
		}
	}
	/// <summary>
	/// Charges the pending price only when credit covers it. Otherwise nothing changes and
	/// costoEquipar keeps its value.
	/// </summary>
	public void comprarCarro(){
		if(variablesGolbales.costoEquipar<=PerfilJugador.credito){
			PerfilJugador.credito-=variablesGolbales.costoEquipar;
			variablesGolbales.costoEquipar=0;
			PerfilJugador.MiCarro[listaIdCArros[NavegarCarros.actual]].bloqueado=false;
			PerfilJugador guardaPerfil = new PerfilJugador();
			guardaPerfil.guardarPerfil();
		}
	}

}
