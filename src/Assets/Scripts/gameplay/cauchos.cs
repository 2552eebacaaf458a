using UnityEngine;

public class cauchos : MonoBehaviour {

	//Prefab que alimenta esta clase (carga de memoria el rin que se debe usar de prefabs)
	public GameObject caucho1;
	public GameObject caucho2;
	public GameObject caucho3;
	public GameObject caucho4;
	public GameObject caucho5;
	public GameObject caucho6;
	public GameObject caucho7;
	public GameObject caucho8;
	public GameObject caucho9;
	public GameObject caucho10;
	public GameObject caucho11;
	public GameObject caucho12;
	public GameObject caucho13;
	public GameObject caucho14;
	public GameObject caucho15;
	public GameObject caucho16;
	public GameObject caucho17;
	public GameObject caucho18;
	public GameObject caucho19;
	public GameObject caucho20;

	private GameObject rueda;//esta variable almacenara el prefab caucho correspondiente a este rin
	
	//controla cuando el rin esta fijo ya que ya llegaron a los 4 rines de este carro
	public bool ruedaFija;
	public static int totalRuedas;
	public static bool cambiarRin = false;
	//controla el rin a usar para poder cargarlo en memoria
	private int rinActual;

	void Start () {	// Use this for initialization
		cargarRines ();
	}
	
	void Update () {//Update is called once per frame
		if(cambiarRin)
			{
				cargarRines();	
			}
	}

	public void cargarRines()
	{
		//cargo el rin usado en el perfil
		if(variablesGolbales.modoJuego==0){
			rinActual=5;
		}else{
		rinActual=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin+1;
		}
		
	totalRuedas++;//cantidad de ruedas instanciadas en esta escena para este caucho
		
		if(totalRuedas  >=4)
		{
			cambiarRin=false;
		}
		
		//busco el caucho que tengo que instanciar
			Destroy(rueda);
		
		switch (rinActual){
				case 1:
					rueda =  (GameObject)Instantiate(caucho1, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);				
					break;
				case 2:		
					rueda =  (GameObject)Instantiate(caucho2, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);				
					break;
				case 3:
					rueda =  (GameObject)Instantiate(caucho3, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);				
					break;
				case 4:
					rueda =  (GameObject)Instantiate(caucho4, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);				
					break;
				case 5:
					rueda =  (GameObject)Instantiate(caucho5, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);				
					break;
				case 6:
					rueda =  (GameObject)Instantiate(caucho6, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 7:
					rueda =  (GameObject)Instantiate(caucho7, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 8:
					rueda =  (GameObject)Instantiate(caucho8, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 9:
					rueda =  (GameObject)Instantiate(caucho9, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 10:
					rueda =  (GameObject)Instantiate(caucho10, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);	
					break;
				case 11:
					rueda =  (GameObject)Instantiate(caucho11, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 12:
					rueda =  (GameObject)Instantiate(caucho12, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 13:
					rueda =  (GameObject)Instantiate(caucho13, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 14:
					rueda =  (GameObject)Instantiate(caucho14, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 15:
					rueda =  (GameObject)Instantiate(caucho15, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 16:
					rueda =  (GameObject)Instantiate(caucho16, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 17:
					rueda =  (GameObject)Instantiate(caucho17, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 18:
					rueda =  (GameObject)Instantiate(caucho18, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 19:
					rueda =  (GameObject)Instantiate(caucho19, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				case 20:
					rueda =  (GameObject)Instantiate(caucho20, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				default:
					rueda =  (GameObject)Instantiate(caucho1, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);				
					break;
			}
	}
}
using UnityEngine;


using UnityEngine.UI;

public class efectoCamara : MonoBehaviour {
	Image imagen;
	// Use this for initialization
	void Start () {
	
		imagen=gameObject.GetComponentInChildren<Image>();
		imagen.color=new Color(1,1,1,0);
	}
	
	// Update is called once per frame
	void Update () {

		if(juego.tiempoEfectoChoque-juego.tiempo >0 && !juego.paraChoquesActivo)
		{

			imagen.color=new Color(1,1,1,(juego.tiempoEfectoChoque-juego.tiempo)*.54f);


		}else{ 
			
			imagen.color=new Color(1,1,1,0);  
		}
	}
}
using UnityEngine;

using UnityEngine.UI;

public class efectoCamaraNitro : MonoBehaviour {
	Image imagen;
	// Use this for initialization
	void Start () {
		imagen=gameObject.GetComponentInChildren<Image>();
		imagen.color=new Color(1,1,1,0);
	}
	
	// Update is called once per frame
	void Update () {
		
		if(juego.tiempoEfectoNitro -juego.tiempo >0 )
		{
			imagen.color=new Color(1,1,1,(juego.tiempoEfectoNitro -juego.tiempo)*.54f); 
			
		}
	}
}
using UnityEngine;

using UnityEngine.UI;

public class efectoCamaraPArachoque : MonoBehaviour {
	public Sprite[] parachoquesSkin;
	//variable que controla cual parachoques se instancia
	private int parachoquesActual;
	Image imagen;

	// Use this for initialization
	void Start () {
		imagen=gameObject.GetComponentInChildren<Image>();
		imagen.color=new Color(1,1,1,0);

		if(variablesGolbales.modoJuego==0){
			parachoquesActual=3;
		}else{
		//busco el parachoques que le toca al carro
		parachoquesActual=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		}
		//busco el que tiene que instanciar
		imagen.sprite=parachoquesSkin[parachoquesActual];

	}
	
	// Update is called once per frame
	void Update () {
		
		if(juego.tiempoEfectoParachoques-juego.tiempo >0 )
		{
			imagen.color=new Color(1,1,1,(juego.tiempoEfectoParachoques-juego.tiempo)*.54f); 
			
		}
	}
}
using UnityEngine;

using UnityEngine.UI;


public class efectoCamaraReparacion : MonoBehaviour {
	Image imagen;

	// Use this for initialization
	void Start () {
	
		imagen=gameObject.GetComponentInChildren<Image>();
		imagen.color=new Color(1,1,1,0);
	}
	
	// Update is called once per frame
	void Update () {
		
		if(juego.tiempoEfectoRepacion-juego.tiempo >0 )
		{
			imagen.color=new Color(1,1,1,(juego.tiempoEfectoRepacion-juego.tiempo)*.54f); 
			
		}
	}
}
using UnityEngine;

public class efectoParticulasChoque : MonoBehaviour {
		// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {


		if(juego.tiempoEfectoChoque-juego.tiempo >2.8f && !juego.paraChoquesActivo)
		{
			particleSystem.Play();

		}else{


		}
	}
}
using UnityEngine;


public class humo : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
		//si la variablew bool estara activa asignar a todas los efectos de Humo un estado de play
		if(juego.humoActivo)
		{
			if(!particleSystem.isPlaying)
			{			
				particleSystem.Play();			
			}
		}else{//caso contrario asignarle Stop
			
			
			if(particleSystem.isPlaying)
			{

				particleSystem.Stop();
			}
		}

	}
}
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
	private GameObject tmp;
	
	//nivel de este parachoques segun los upgrades
	public int nivel = 0;
	//bloqueado los parachoques que pertenecen a upgrades que aun el jugador no ha comprado
	public bool bloqueado = true;
	//controla cual parachoques se instancia
	private int parachoquesActual;
	public static bool cambiarParachoques=false;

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
			collider.enabled=false;
			
			//si la variable de cambia parachoques esta en true crear parachoques 
			if(juego.paraChoquesActivo && cambiarParachoques)
			{
				
				//si el parachoques ya se habia creado destruirlo y crear el nuevo para que actualize el listado de texturas
				if(tmp!=null)
				{
					
					Destroy(tmp);
					
				}
				
				crearParachoques();
				//desactivar que se puedan cambiar los parachoques dentro de la misma instancia
				cambiarParachoques=false;
				parachoquesCreado=true;
			}else if(!juego.paraChoquesActivo && parachoquesCreado)
			{
				//destruyo los parachoques ya que el efecto a acabado
				Destroy(tmp);
				parachoquesCreado=false;
				collider.isTrigger=true;
			}
			
		}
		
		else{//jugando

			//siempre que esta corriendo el efecto se recrea el parachoques ya cargado en el momento de cargar el prefab
			if(variablesGolbales.modoJuego==0){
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
				Destroy(tmp);
				parachoquesCreado=false;
				collider.isTrigger=true;
				
			}
		}

	
	}

	public void crearParachoques()
	{
		//busco cual parachoques tengo que instanciar
		if(parachoquesActual==0)
		{
			tmp =  (GameObject)Instantiate(skinParachoque, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==1)
		{	
			tmp =  (GameObject)Instantiate(skinParachoque2, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==2)
		{	
			tmp =  (GameObject)Instantiate(skinParachoque3, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==3)
		{
			tmp =  (GameObject)Instantiate(skinParachoque4, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==4)
		{	
			tmp =  (GameObject)Instantiate(skinParachoque5, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==5)
		{	
			tmp =  (GameObject)Instantiate(skinParachoque6, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==6)
		{	
			tmp =  (GameObject)Instantiate(skinParachoque7, new Vector3(0,0,0), Quaternion.identity);
		}else if(parachoquesActual==7)
		{	
			tmp =  (GameObject)Instantiate(skinParachoque8, new Vector3(0,0,0), Quaternion.identity);
		}
		tmp.transform.parent=gameObject.transform; 
		tmp.transform.Translate(gameObject.transform.position);
		tmp.transform.Rotate(gameObject.transform.rotation.eulerAngles);		
	}
	
	private void contactoDelantero () {
		
	}
	private void contactoTracero () {
		
	}
}
using UnityEngine;



public class reparacion : MonoBehaviour {
	//nivel de esta reparacion segun los upgrades
	public int nivel = 0;
	//bloqueado los efectos de reparacion que pertenecen a upgrades que aun el jugador no ha comprado
	public bool bloqueado = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


				//si la variablew bool estara activa asignar a todas los efectos de reparacion un estado de play
		if(juego.reparacionActivo)
		{
			if(!particleSystem.isPlaying)
			{			
				particleSystem.Play();			
			}
		}else{//caso contrario asignarle Stop
			
			
			if(particleSystem.isPlaying)
			{

				particleSystem.Stop();
			}
		}
	}
}
using UnityEngine;


public class carroBase : MonoBehaviour {

	//id de este carro
	private int id;
	//color que se le ha asignado a este carro 
	private int color;



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
