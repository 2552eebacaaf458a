using UnityEngine;




public class parachoques : MonoBehaviour {

	//prefabs para cargar en memoria el parachoques a usar
	public GameObject skinParachoque;
	public GameObject skinParachoque2;
	public GameObject skinParachoque3;
	public GameObject skinParachoque4;
	public GameObject skinParachoque5;
	public GameObject skinParachoque6;
	public GameObject skinParachoque7;
	public GameObject skinParachoque8;
	//bool que controla si se instancio o no el parachoques ya que es necesario remover el parachoques y colocar otro luego de un choque mientras dura el efecto
	private bool parachoquesCreado;
	private GameObject modeloParachoques;
	
	//nivel de este parachoques segun los upgrades
	public int nivel = 0;
	//bloqueado los parachoques que pertenecen a upgrades que aun el jugador no ha comprado
	public bool bloqueado = true;
	//controla cual parachoques se instancia
	private int parachoquesActual;
	/// <summary>
	/// This flag is static, so one request covers every parachoques instance. The menu branch
	/// clears it after a single rebuild.
	/// </summary>
	public static bool cambiarParachoques=false;

	/// <summary>
	/// Every time an instance is constructed, the shared change request is reset.
	/// </summary>
	public parachoques()
	{
		cambiarParachoques=false;
	}
	
	// Use this for initialization
	void Start () {
			parachoquesCreado=false;
	}
	
	// Update is called once per frame
	void Update () {

		if(variablesGolbales.estado=="menuCarro")
		{

			//busco el parachoques que le toca al carro
			parachoquesActual=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
			// In the car menu the collider stays off, so the bumper model is only for display
			// there.
			collider.enabled=false;
			
			//si la variable de cambia parachoques esta en true crear parachoques 
			if(juego.paraChoquesActivo && cambiarParachoques)
			{
				
				//si el parachoques ya se habia creado destruirlo y crear el nuevo para que actualize el listado de texturas
				if(modeloParachoques!=null)
				{
					
					// The previous model is destroyed before crearParachoques, so only one bumper
					// child exists after the rebuild.
					Destroy(modeloParachoques);
					
				}
				
				crearParachoques();
				//desactivar que se puedan cambiar los parachoques dentro de la misma instancia
				cambiarParachoques=false;
				parachoquesCreado=true;
			}else if(!juego.paraChoquesActivo && parachoquesCreado)
			{
				//destruyo los parachoques ya que el efecto a acabado
				Destroy(modeloParachoques);
				parachoquesCreado=false;
				collider.isTrigger=true;
			}
			
		}
		
		else{//jugando

			//siempre que esta corriendo el efecto se recrea el parachoques ya cargado en el momento de cargar el prefab
			if(variablesGolbales.modoJuego==0){
				// Free mode (modoJuego 0) always uses index 3, which is skinParachoque4, whatever
				// the car has equipped.
				parachoquesActual=3;
			}else{
			//busco el parachoques que le toca al carro
			parachoquesActual=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
			}

			collider.enabled=true;
			//si el efecto esta activo y el parachoques no esta instanciado crearlo
			if(juego.paraChoquesActivo && !parachoquesCreado)
			{
				collider.isTrigger=true;
				crearParachoques();
				parachoquesCreado=true;
			}else if(!juego.paraChoquesActivo && parachoquesCreado)//caso contrario si no esta activo el efecto se destruye el parachoques 
			{
				
				//destruyo los parachoques ya que el efecto a acabado
				Destroy(modeloParachoques);
				parachoquesCreado=false;
				collider.isTrigger=true;
				
			}
		}

	
	}

	/// <summary>
	/// Maps parachoquesActual 0–7 onto skinParachoque to skinParachoque8. Any other value
	/// instantiates nothing, and the lines below then act on whatever modeloParachoques already
	/// holds.
	/// </summary>
	public void crearParachoques()
	{
		//busco cual parachoques tengo que instanciar
		if(parachoquesActual==0)
		{
			modeloParachoques =  (GameObject)Instantiate(skinParachoque, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==1)
		{	
			modeloParachoques =  (GameObject)Instantiate(skinParachoque2, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==2)
		{	
			modeloParachoques =  (GameObject)Instantiate(skinParachoque3, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==3)
		{
			modeloParachoques =  (GameObject)Instantiate(skinParachoque4, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==4)
		{	
			modeloParachoques =  (GameObject)Instantiate(skinParachoque5, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==5)
		{	
			modeloParachoques =  (GameObject)Instantiate(skinParachoque6, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==6)
		{	
			modeloParachoques =  (GameObject)Instantiate(skinParachoque7, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==7)
		{	
			modeloParachoques =  (GameObject)Instantiate(skinParachoque8, new Vector3(0,0,0), Quaternion.identity);
		}
		// The model is spawned at the origin with no rotation. After parenting, translating by
		// this object's position and rotating by its angles puts it on the bumper's pose.
		modeloParachoques.transform.parent=gameObject.transform; 
		modeloParachoques.transform.Translate(gameObject.transform.position);
		modeloParachoques.transform.Rotate(gameObject.transform.rotation.eulerAngles);		
	}
	
	private void contactoDelantero () {
		
	}
	private void contactoTracero () {
		
	}
}
