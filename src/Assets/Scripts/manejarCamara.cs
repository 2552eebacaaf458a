using UnityEngine;

public class manejarCamara : MonoBehaviour 
{
	//array que almacenara las posiciones , rotaciones y angulos de todas las camaras
	private Vector3[] posCamara{ get; set;}
	private Vector3[] rotCamara{ get; set;}
	private int[] anguloCamara{ get; set;}
	
	//apunta a la cantidad de camaras que hay
	private int numeroCamaras{get;set;}
	
	
	// Use this for initialization
	void Start () 
	{
		//se iniciliza la camara en 1 para que al cambiar se muestre la camara 0
		juego.modoCamara = 1;
		//se definen las camaras
		definirCamaras();
		//se llama a la camara que haya sido seleccionada
		cambiarCamara();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	//para definir un numero limitado de camaras, para probar posiciones y angulos
	//se cambian en este metodo 
	//se pasan en la posicionCamara vector3(x, y, z);
	//se pasan en la rotacion Vector3(x, y, z);
	//en la anguloCamara solo un dato
	private void definirCamaras()
	{
		// This count sizes all three arrays below. Index i of each array describes the same
		// camera, so a new camera needs this count raised and an entry at i in all three.
		numeroCamaras = 2;
		
		posCamara = new Vector3[numeroCamaras];
		rotCamara = new Vector3[numeroCamaras];
		anguloCamara = new int[numeroCamaras];
		//camara detras del carro
		posCamara[0] = new Vector3(-14, 6, -.5f);
		rotCamara[0] = new Vector3(19, 90, 0);
		anguloCamara[0] = 30;
		//camara general
		posCamara[1] = new Vector3(5, 24, -25);
		rotCamara[1] = new Vector3(45, 0, 0);
		anguloCamara[1] = 20;
		
	}
	
	//metodo que cambia a la siguiente camara cada vez que se llama
	//al pasar de la ultima camara se vuelve a la 0
	public void cambiarCamara()
	{
		//la camara retorna a un estado de origen para empezar a moverla
		transform.position = new Vector3(0,0,0);
		// Translate and Rotate are relative, so the transform is zeroed first to keep the moves
		// from adding up. With rotation zeroed, Translate moves along world axes and the final
		// position equals posCamara.
		transform.eulerAngles = new Vector3(0,0,0);
		//pasa a la siguiente camara
		juego.modoCamara ++;
		
		//si la nueva camara es mayor o igual al numero de camaras retorna a la cero
		if(juego.modoCamara >= numeroCamaras)
		{
			// Wraps the index: with 2 cameras it goes 0, 1, 0, and so on. Start sets 1 so the
			// first call lands on 0.
			juego.modoCamara = 0;
		}
				
		//se mueve la camarad e acuerdo al indice establecido
		transform.Translate(posCamara[juego.modoCamara]);
		transform.Rotate(rotCamara[juego.modoCamara]);
		camera.fieldOfView = anguloCamara[juego.modoCamara];
	}
	
	
	//Es igual que el metodo de cambiar pero sin modificarel valor de la camara 
	public void camaraActual()
	{
		//la camara retorna a un estado de origen para empezar a moverla
		transform.position = new Vector3(0,0,0);
		transform.eulerAngles = new Vector3(0,0,0);
		
		//se mueve la camarad e acuerdo al indice establecido
		transform.Translate(posCamara[juego.modoCamara]);
		transform.Rotate(rotCamara[juego.modoCamara]);
		camera.fieldOfView = anguloCamara[juego.modoCamara];
	}
	
	//metodos agregados para los piques
	
	public void camaraFrontal()
	{
		//la camara se coloca frente al carro
		transform.position = new Vector3(8,4,0);
		// Sets absolute values and leaves modoCamara and fieldOfView as they were.
		transform.eulerAngles = new Vector3(25,270,0);
	}
		
}
