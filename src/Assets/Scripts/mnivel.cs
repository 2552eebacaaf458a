using UnityEngine;

public class mnivel : MonoBehaviour 
{
	
	private int nivelSeleccionado;
	private int zonaSelecionada;
	
	private Nivel n;
	
	// Use this for initialization
	void Start () 
	{
		nivelSeleccionado = 0;
		zonaSelecionada = 1;
		
		// setNivel depends on n being created here, so it must not run before Start.
		n = new Nivel();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	public void setNivel(int nivel)
	{
		// Stored in a static field so IniciarJuego can read the id.
		Nivel.nivelID = nivel;
		//se carga e nivel
		n.crearNivel(Nivel.nivelID);
	}
	
	
	//metodo que se acciona al precionar el boton iniciar partida
	//no se almacena el nivel en el historial hasta que termine la partida
	public void IniciarJuego()
	{
		//400metros
		if(Nivel.nivelID == 10)
		{
			// Ids 10 and 20 are tested before the ranges; otherwise 10 would load ciudad and 20
			// rural.
			Application.LoadLevel("carreras400mts");
			Debug.Log("400!!!");
		}
		//250metros
		else if(Nivel.nivelID == 20)
		{
		}
		//historia autopista
		else if(Nivel.nivelID < 10)
		{
			Application.LoadLevel("autopista");
		}
		//historia ciudad
		else if(Nivel.nivelID < 20)
		{	
			Application.LoadLevel("ciudad");
		}
		//historia rural
		else if(Nivel.nivelID < 30)
		{
			Application.LoadLevel("rural");
		}
		//historia montanas
		else if(Nivel.nivelID < 40)
		{
			Application.LoadLevel("montana");
		}
		//mision 4
		else if(Nivel.nivelID < 44)
		{	
			Application.LoadLevel("autopista");
		}		
		//mision 5
		else if(Nivel.nivelID < 54)
		{	
			Application.LoadLevel("autopista");
		}	
		//mision 6
		else if(Nivel.nivelID < 64)
		{	
			Application.LoadLevel("autopista");
		}
		//mision 7
		else if(Nivel.nivelID < 74)
		{	
			Application.LoadLevel("autopista");
		}//mision 8
		else if(Nivel.nivelID < 81)
		{	
			// Ids of 81 and above load no scene.
			Application.LoadLevel("autopista");
		}
	}
	
	public void atras()
	{
		Application.LoadLevel("menuCarro");
	}
}
