using UnityEngine;

public class eliminaTerreno : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Unity calls these only when one collider is a trigger and a Rigidbody is involved.
    /// </summary>
    private void OnTriggerExit(Collider obj)
    {
        Debug.Log("Algo Salio");
    }

    private void OnTriggerEnter(Collider obj)
    {
        Debug.Log("Algo Entro");
    }
}
