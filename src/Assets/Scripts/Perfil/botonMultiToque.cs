using UnityEngine;

public class botonMultiToque : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector; this class never reads it.
    /// </summary>
    public string modoBoton;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
