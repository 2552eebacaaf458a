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

    private void OnBoxCollaiderExit(Collider obj)
    {
        Debug.Log("Algo Salio");
    }

    private void OnBoxCollaiderEnter(Collider obj)
    {
        Debug.Log("Algo Entro");
    }
}
