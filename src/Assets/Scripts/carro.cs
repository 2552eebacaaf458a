/*
 * Holds one car's stats and drives its body between road lanes during a race. The constructor
 * fills a data object from generic defaults, the preset for its id and a gear table. Start, on a
 * car in the scene, copies the stored stats from PerfilJugador.MiCarro[id], applies upgrade levels
 * and sets juego's power-up durations. While a game is active, Update pushes the rigidbody toward
 * a lane z position and eases the heading back to straight. That lane is lane 1 for an opponent or
 * the shared static miCarril for the player. Only the player's car reads keys and raises the
 * shared static velocidad.
 */
using UnityEngine;

public class carro : MonoBehaviour {

	/// <summary>
	/// Key that selects the preset in inicializarCarro and the PerfilJugador.MiCarro entry copied
	/// in Start.
	/// </summary>
	public int id;
	public string nombre;
	public float manejo;
	public float precision;

	//manejo actualizado
	public float manejoActual;

	/// <summary>
	/// Base resistance. Start multiplies it by the resistance level, while resitenciaActual is
	/// copied from the profile unscaled.
	/// </summary>
	public float resitencia;

	//Resistencia actualizada
	public float resitenciaActual;

	public float aceleracion;
	public int nivelManejo;
	public int nivelResistencia;
	public int nivelVelocidad;
	public int nivelParachoque;
	public int nivelNitro;
	public int nivelRepara;
	public int idParachoques;
	public int idNitro;
	public int idReparacion;
	public bool bloqueado;
	public bool visible;
	public int idColor;
	public int idVistaPrevia;
	public int idRin;
	public int idMateriaParachoques;

	/// <summary>
	/// Base top speed. Start derives velocidadMaximaActual from it, and the acceleration limit in
	/// Update reads this base value.
	/// </summary>
	public int velocidadMaxima;

	public int velocidadMaximaActual;
	public float kilometraje;

	/// <summary>
	/// Per-gear values, sized and filled by inicializarCaja from totalVelodidades.
	/// </summary>
	public float[] caja;
	public int totalVelodidades;
	public int capacidadDeCarga;
	/// <summary>
	/// When true, Update steers toward lane 1 with a weaker force and skips key input and
	/// acceleration. ColorCarroseriaFijo also reads it to choose a random paint.
	/// </summary>
	public bool oponentePiques;
	/// <summary>
	/// One value shared by every carro. Each Start resets it to 0, and only a non-opponent car
	/// raises it in Update.
	/// </summary>
	public static float velocidad;
	/// <summary>
	/// Generic defaults come first so that ids without a preset keep them. inicializarCarro then
	/// overwrites them, and inicializarCaja must follow because it reads the totalVelodidades the
	/// preset chose.
	/// </summary>
	public carro(int id){
		this.id = id;

		this.capacidadDeCarga = 1;
		this.totalVelodidades = 6;
	
		this.manejo = 1.0f;
		this.precision = 0.3f;
		this.aceleracion = 2f;
		this.velocidadMaxima = 100;
		this.resitenciaActual = this.resitencia = 25;
		this.nivelManejo = 0;
		this.nivelResistencia = 0;
		this.idParachoques = 0;
		this.idNitro = 0;
		this.idReparacion = 0;
		this.idRin = 0;
		this.idColor = 0;
		this.idMateriaParachoques = 1;//fierro
		this.bloqueado = true;
		this.visible = false;
		this.kilometraje = 0;

		this.inicializarCarro(id);
		this.inicializarCaja();
		this.oponentePiques = false;
	}

	/// <summary>
	/// Player lane index into variablesGolbales.carril, kept within 0 to 3 by the movement methods.
	/// Being static, it is one lane shared by all instances and by the static move methods.
	/// </summary>
	public static int miCarril=1;
	void Start () {		
		// Each Start puts the player back in lane 2, replacing the initializer value of 1.
		miCarril = 2;
		// Requires a PerfilJugador.MiCarro entry at this id. These copies replace whatever the
		// constructor set.
		this.manejo = PerfilJugador.MiCarro[id].manejo;
		this.resitenciaActual = PerfilJugador.MiCarro[id].resitenciaActual;
		this.resitencia = PerfilJugador.MiCarro[id].resitencia;
		this.aceleracion = PerfilJugador.MiCarro[id].aceleracion;
		this.velocidadMaxima = PerfilJugador.MiCarro[id].velocidadMaxima;

		velocidad = 0;
		this.nivelVelocidad = PerfilJugador.MiCarro[id].nivelVelocidad;
		this.nivelManejo = PerfilJugador.MiCarro[id].nivelManejo;
		this.nivelResistencia = PerfilJugador.MiCarro[id].nivelResistencia;
		this.nivelParachoque = PerfilJugador.MiCarro[id].nivelParachoque;
		this.nivelNitro = PerfilJugador.MiCarro[id].nivelNitro;
		this.nivelRepara = PerfilJugador.MiCarro[id].nivelRepara;

		// Each upgrade level adds 25% to handling and resistance and 10% to top speed. For
		// example, velocidadMaxima 100 at nivelVelocidad 2 gives (int)(100 + 100*2*0.1) = 120.
		this.manejoActual = this.manejo + this.manejo*this.nivelManejo*0.25f;
		this.resitencia = this.resitencia + this.resitencia * this.nivelResistencia * 0.25f;
		this.velocidadMaximaActual = (int)(this.velocidadMaxima + this.velocidadMaxima*this.nivelVelocidad*0.1f );

		// These durations are static on juego, so the carro whose Start runs last sets them. For
		// example, nivelParachoque 2 gives 5+2*2 = 9, nivelNitro 1 gives 6 and nivelRepara 0 gives
		// 10.
		juego.tMaximoParachoques = 5+2*this.nivelParachoque;
		juego.tMaximoNitro = 3+3*this.nivelNitro;
		juego.tMaximoReparar = 10+5*this.nivelRepara;
	}
	/// <summary>
	/// juego.tiempo at the last speed step, read by the acceleration check at the end of Update.
	/// </summary>
	private float ultimaAceleracion=0;

	// Update is called once per frame
	void Update () {

		if(PerfilJugador.juegoActivo){
			if(oponentePiques){
				// Opponents always target carril[1] with strength 20, while the player branch
				// below targets carril[miCarril] with strength 30.
				float manejoOponente = 20.0f;
				// Outside a 0.2 band on either side of the lane z, an impulse scaled by mass,
				// manejo and deltaTime pushes toward the lane while the car yaws 1.2 degrees per
				// frame. Inside the band, a force against the current velocity damps the drift.
				if(transform.position.z > variablesGolbales.carril[1]+0.2f){
					rigidbody.AddForce(Vector3.back*rigidbody.mass * this.manejo*Time.deltaTime * manejoOponente ,ForceMode.Impulse);
					transform.Rotate(0.0f,1.2f,0.0f);
				}else if(transform.position.z < variablesGolbales.carril[1]-0.2f){
					rigidbody.AddForce(Vector3.forward*rigidbody.mass * this.manejo*Time.deltaTime * manejoOponente ,ForceMode.Impulse);
					transform.Rotate(0.0f,-1.2f,0.0f);
				}else if(transform.position.z < variablesGolbales.carril[1]+0.2f){
					if(transform.position.z > variablesGolbales.carril[1]-0.2f){
						rigidbody.AddForce(-0.3f * rigidbody.velocity * rigidbody.mass * this.manejo *Time.deltaTime * manejoOponente ,ForceMode.Impulse);
					}
				}
				// Yaw in (2, 180) turns back 1 degree per frame and yaw in [180, 358) turns
				// forward 1, so the heading returns toward 0 and stops correcting within 2 degrees
				// either side. The 1.2-degree steering turn outweighs this while the car is
				// changing lane.
				if(transform.rotation.eulerAngles.y > 2){
					if(transform.rotation.eulerAngles.y < 180.0f){	
						transform.Rotate(0.0f,-1.0f,0.0f);				
					}					
				}
				if(transform.rotation.eulerAngles.y < 358){
					if(transform.rotation.eulerAngles.y >= 180.0f){	
						transform.Rotate(0.0f,+1.0f,0.0f);				
					}				
				}

			}else{
				float manejoJugador = 30.0f;
				if(transform.position.z > variablesGolbales.carril[miCarril]+0.2f){
					rigidbody.AddForce(Vector3.back*rigidbody.mass * this.manejo*Time.deltaTime * manejoJugador ,ForceMode.Impulse);
					transform.Rotate(0.0f,1.2f,0.0f);
				}else if(transform.position.z < variablesGolbales.carril[miCarril]-0.2f){
					rigidbody.AddForce(Vector3.forward*rigidbody.mass * this.manejo*Time.deltaTime * manejoJugador ,ForceMode.Impulse);
					transform.Rotate(0.0f,-1.2f,0.0f);
				}else if(transform.position.z < variablesGolbales.carril[miCarril]+0.2f){
					if(transform.position.z > variablesGolbales.carril[miCarril]-0.2f){
						rigidbody.AddForce(-0.3f * rigidbody.velocity * rigidbody.mass * this.manejo *Time.deltaTime * manejoJugador ,ForceMode.Impulse);
					}
				}
				// Keys are read after this frame's lane force, so a new lane takes effect from the
				// next Update.
				moverCarro();
					if(transform.rotation.eulerAngles.y > 2){
						if(transform.rotation.eulerAngles.y < 180.0f){	
							transform.Rotate(0.0f,-1.0f,0.0f);				
						}					
					}
					if(transform.rotation.eulerAngles.y < 358){
						if(transform.rotation.eulerAngles.y >= 180.0f){	
							transform.Rotate(0.0f,+1.0f,0.0f);				
						}				
					}

				// Every aceleracion*0.4 time units, velocidad grows by 0.1, but only while
				// juego.velocidadBase - 8 is below velocidadMaxima/10 in integer division. For
				// example, aceleracion 2 steps every 0.8, and velocidadMaxima 164 allows steps
				// only while the base is under 24. When the limit blocks a step, ultimaAceleracion
				// is not updated, so the step happens on the first frame the limit allows.
				if(juego.tiempo > ultimaAceleracion + this.aceleracion*0.4f ){
					if(	juego.velocidadBase - 8 < velocidadMaxima/10){
						velocidad += 0.1f;
						ultimaAceleracion = juego.tiempo;
					}
				}
					
			}

		}
	}

	/// <summary>
	/// Takes any value as given, so callers must pass a valid index into variablesGolbales.carril.
	/// </summary>
	public void setCarril(int nuevoCarril){
		miCarril = nuevoCarril;
	}
	
	/// <summary>
	/// GetKeyDown fires once per press. S, D or Right moves to the next higher lane and W, A or
	/// Left to the next lower one, both clamped to 0..3.
	/// </summary>
	void moverCarro(){
		if(Input.GetKeyDown(KeyCode.S)||Input.GetKeyDown(KeyCode.D)||Input.GetKeyDown(KeyCode.RightArrow)){
			if(miCarril<3){
				miCarril ++;
			}
		}

		if(Input.GetKeyDown(KeyCode.W)||Input.GetKeyDown(KeyCode.A)||Input.GetKeyDown(KeyCode.LeftArrow)){
			if(miCarril>0){
				miCarril --;
			}			
		}
	}

	/// <summary>
	/// Same clamped one-lane steps as the keys, but static, so they can be called without a carro
	/// instance.
	/// </summary>
	public static void moverDerecha(){
		if(miCarril<3){
			miCarril ++;
		}
	}

	public static void moverIzquierda(){
		if(miCarril>0){
			miCarril --;
		}
	}

	/// <summary>
	/// Ids without a case leave every field untouched. Ids 33 to 55 are each 30 above a base id.
	/// They rerun that base preset recursively, add 20% to manejo, velocidadMaxima and resistance,
	/// and cut aceleracion by 20%, which shortens the speed-step interval in Update.
	/// </summary>
	public void inicializarCarro(int id){
		switch(id){
			case 3:
				this.manejo = 0.9f;
				this.aceleracion = 2.8f;
				this.velocidadMaxima = 70;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 20;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 4;
				this.totalVelodidades = 4;
				break;



			case 5:
				this.manejo = 1f;
				this.aceleracion = 2.9f;
				this.velocidadMaxima = 65;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 20;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 1;
				this.totalVelodidades = 4;
				break;


			case 7:
				this.manejo = 1.05f;
				this.aceleracion = 2.8f;
				this.velocidadMaxima = 90;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 22;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 1;
				this.totalVelodidades = 5;
				break;


			case 10:
				this.manejo = 1f;
				this.aceleracion = 2.9f;
				this.velocidadMaxima = 70;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 23;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 1;
				this.totalVelodidades = 4;
				break;


			case 11:
				this.manejo = 0.9f;
				this.aceleracion = 3.4f;
				this.velocidadMaxima = 70;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 26;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 6;
				this.totalVelodidades = 4;
				break;

			case 15:
				this.manejo = 0.9f;
				this.aceleracion = 3.2f;
				this.velocidadMaxima = 80;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 26;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 2;
				this.totalVelodidades = 5;
				break;


			case 18:
				this.manejo = 1.3f;
				this.aceleracion = 2.2f;
				this.velocidadMaxima = 160;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 22;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 1;
				this.totalVelodidades = 6;
				break;


			case 19:
				this.manejo = 1.3f;
				this.aceleracion = 2.1f;
				this.velocidadMaxima = 164;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 22;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 1;
				this.totalVelodidades = 6;
				break;


			case 22:				
				this.manejo = 1.5f;
				this.aceleracion = 1.8f;
				this.velocidadMaxima = 182;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 24;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 1;
				this.totalVelodidades = 6;
				break;


			case 25:
				this.manejo = 1f;
				this.aceleracion = 2.8f;
				this.velocidadMaxima = 104;
				this.nivelVelocidad = 0;
				this.resitenciaActual = this.resitencia = 28;
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 2;
				this.totalVelodidades = 5;
				break;


			// From id 3, manejo 0.9 becomes 1.08, aceleracion 2.8 becomes 2.24, velocidadMaxima
			// becomes 70 + (int)14 = 84 and resistance becomes 20 + (int)4 = 24. Cargo and gears
			// stay as the base set them.
			case 33:
				this.inicializarCarro(3);
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				// The bonus is read from resitenciaActual before the chained assignment, then both
				// fields receive the new total. The (int) cast drops fractions, so 22 gives +4,
				// not +4.4.
				this.resitenciaActual = this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				break;

			case 35:
				this.inicializarCarro(5);
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				this.resitenciaActual =  this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				break;


			case 37:
				this.inicializarCarro(7);
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				this.resitenciaActual =  this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				break;


			case 40:
				this.inicializarCarro(10);
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				this.resitenciaActual =  this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				break;


			// Replaces the base car's cargo capacity of 6 with 4, while the other variants keep or
			// restate their base value.
			case 41:
				this.inicializarCarro(11);
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				this.resitenciaActual =  this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 4;
				break;


			case 45:
				this.inicializarCarro(15);
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				this.resitenciaActual =  this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 2;
				break;


			case 48:
				this.inicializarCarro(18);
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				this.resitenciaActual =  this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				break;


			case 49:
				this.inicializarCarro(19);
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				this.resitenciaActual =  this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				break;


			// From id 22, velocidadMaxima becomes 182 + (int)36.4 = 218, manejo goes from 1.5 to
			// 1.8, aceleracion from 1.8 to 1.44 and resistance from 24 to 28.
			case 52:
				this.inicializarCarro(22);						
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				this.resitenciaActual =  this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				break;


			case 55:
				this.inicializarCarro(25);
				this.manejo += this.manejo*0.2f;
				this.aceleracion -= this.aceleracion*0.2f;
				this.velocidadMaxima += (int)(this.velocidadMaxima*0.2f);
				this.nivelVelocidad = 0;
				this.resitenciaActual =  this.resitencia += (int)(this.resitenciaActual*0.2f);
				this.nivelManejo = 0;
				this.nivelResistencia = 0;
				this.idParachoques = 0;
				this.idNitro = 0;
				this.idReparacion = 0;
				this.idRin = 0;
				this.idColor = 0;
				this.idMateriaParachoques = 1;//fierro
				this.bloqueado = true;
				this.visible = false;
				this.capacidadDeCarga = 2;
				break;
		}
	}
	
	/// <summary>
	/// The gear table is chosen by count: 6 and 5 gears get their own values, and any other count
	/// gets a fixed 4-entry table. So caja.Length is always 6, 5 or 4.
	/// </summary>
	void inicializarCaja(){
		if(this.totalVelodidades==6){
			caja = new float[totalVelodidades];
			caja[0] = 0.18f;
			caja[1] = 0.17f;
			caja[2] = 0.17f;
			caja[3] = 0.16f;
			caja[4] = 0.16f;
			caja[5] = 0.16f;
		}else if(this.totalVelodidades==5){

			caja = new float[totalVelodidades];
			caja[0] = 0.24f;
			caja[1] = 0.22f;
			caja[2] = 0.20f;
			caja[3] = 0.18f;
			caja[4] = 0.16f;
		}else{
			caja = new float[4];
			caja[0] = 0.25f;
			caja[1] = 0.30f;
			caja[2] = 0.25f;
			caja[3] = 0.20f;
		}
	}

	/// <summary>
	/// Empty bodies, so calling either of these has no effect on the car.
	/// </summary>
	void contactoDelantero(){
	}

	void contactoTracero(){
	}

	/// <summary>
	/// Turns this car into a race opponent. Update switches to lane-1 steering without input or
	/// acceleration, ColorCarroseriaFijo switches to random paint, and idNitro becomes -1 instead
	/// of the 0 every preset sets.
	/// </summary>
	public void carroOponente(){//para nitro
		this.oponentePiques=true;
		this.idNitro=-1;
	}
}
