/*
 * Loads one tyre prefab and attaches it as a child of the object this component sits on, choosing
 * the prefab from a rim number. Start loads it once, and after that Update reloads it on every
 * frame while the static flag cambiarRin is true. The rim number is 5 when
 * variablesGolbales.modoJuego is 0, and otherwise comes from the profile car chosen through
 * NavegarCarros. Each load adds one to a static counter shared by every instance, and the flag is
 * cleared once that counter reaches 4, so all wheel objects in the scene share one reload switch.
 */
using UnityEngine;

/// <summary>
/// Each instance holds only the tyre it created last, in rueda, and destroys that one before making
/// the next.
/// </summary>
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
	/// <summary>
	/// Only caucho1 to caucho20 can be chosen, and rim numbers outside 1 to 20 fall back to
	/// caucho1.
	/// </summary>
	public GameObject caucho20;

	private GameObject rueda;//esta variable almacenara el prefab caucho correspondiente a este rin
	
	//controla cuando el rin esta fijo ya que ya llegaron a los 4 rines de este carro
	public bool ruedaFija;
	/// <summary>
	/// Static, so it counts loads made by every cauchos instance together, not per object. Nothing
	/// in this class resets it, so it keeps growing with each load. Example: four wheel objects
	/// each running Start bring it from 0 to 4.
	/// </summary>
	public static int totalRuedas;
	/// <summary>
	/// Static switch read by every instance's Update. Setting it true from elsewhere makes
	/// instances reload their tyres each frame until a load finds totalRuedas at 4 or more.
	/// </summary>
	public static bool cambiarRin = false;
	//controla el rin a usar para poder cargarlo en memoria
	private int rinActual;

	/// <summary>
	/// The first load happens here, so the tyre exists from the object's first frame and counts
	/// towards totalRuedas.
	/// </summary>
	void Start () {	// Use this for initialization
		cargarRines ();
	}
	
	/// <summary>
	/// Polls the shared flag instead of being called directly, so one assignment to cambiarRin
	/// reaches all wheel objects.
	/// </summary>
	void Update () {//Update is called once per frame
		if(cambiarRin)
			{
				cargarRines();	
			}
	}

	/// <summary>
	/// Public, so it can also be called directly. Each call destroys the previous tyre,
	/// instantiates a new one and increments totalRuedas, even when the rim has not changed.
	/// </summary>
	public void cargarRines()
	{
		//cargo el rin usado en el perfil
		if(variablesGolbales.modoJuego==0){
			// In mode 0 the profile is not read at all and rim 5 (caucho5) is used.
			rinActual=5;
		}else{
		// idRin counts from 0 while the switch cases start at 1, hence the +1: idRin 0 gives case
		// 1 (caucho1) and idRin 19 gives case 20. The car is found by using the
		// NavegarCarros.actual entry of listaIdCArros as the key into PerfilJugador.MiCarro.
		rinActual=PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin+1;
		}
		
	// Incremented before the check below, so the call that brings the count to 4 is the one that
	// clears the flag.
	totalRuedas++;//cantidad de ruedas instanciadas en esta escena para este caucho
		
		if(totalRuedas  >=4)
		{
			// Clearing here stops Update from reloading on later frames, but the load in this call
			// still finishes.
			cambiarRin=false;
		}
		
		//busco el caucho que tengo que instanciar
			Destroy(rueda);
		
		// The case only picks which prefab to clone. Every branch applies the same placement
		// steps, explained under case 1.
		switch (rinActual){
				case 1:
					// Created at the world origin with no rotation, so the moves that follow start
					// from that neutral pose and end up matching this object.
					rueda =  (GameObject)Instantiate(caucho1, new Vector3(0,0,0), Quaternion.identity);
					// Assigning parent keeps the world pose, so right after this line the tyre is
					// still at the origin with identity rotation.
					rueda.transform.parent=gameObject.transform; 
					// Translate moves along the tyre's own axes, which still match the world axes
					// here, so moving by this object's world position puts the tyre on it.
					// Example: a wheel object at (2,0,-1) sends the tyre from (0,0,0) to (2,0,-1).
					rueda.transform.Translate(gameObject.transform.position);
					// Applies this object's Euler angles to the identity rotation, so the tyre
					// faces the same way. This must come after the translation, because
					// translating after rotating would move along the turned axes.
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					// localScale is relative to the parent, and the factors are taken from this
					// object's own local scale. A wheel object with local scale (1,1,1) gives a
					// tyre scale of (0.135,0.135,0.06), thinner along z than along x and y.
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
				// Case 20 is the highest prefab slot, reached by a profile idRin of 19.
				case 20:
					rueda =  (GameObject)Instantiate(caucho20, new Vector3(0,0,0), Quaternion.identity);
					rueda.transform.parent=gameObject.transform; 
					rueda.transform.Translate(gameObject.transform.position);
					rueda.transform.Rotate(gameObject.transform.rotation.eulerAngles);	
					rueda.transform.localScale=new Vector3(gameObject.transform.localScale.x*0.135f,gameObject.transform.localScale.y*0.135f,gameObject.transform.localScale.z*0.06f);		
					break;
				// Catches any rim number outside 1 to 20, such as idRin 20 or higher or below 0,
				// and uses caucho1 with the same placement as case 1.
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
