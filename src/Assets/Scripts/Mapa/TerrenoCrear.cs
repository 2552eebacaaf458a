using UnityEngine;

/// <summary>
/// Keeps a TerrenoControlador reference; leaving its trigger does nothing.
/// </summary>
public class TerrenoCrear : MonoBehaviour
{
    TerrenoControlador padreGenerarTerreno;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerExit(Collider otro)
    {
    }
}
