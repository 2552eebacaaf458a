using UnityEngine;

public class acelerador : MonoBehaviour
{
    public juego400mts juego400;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Pressing and releasing this object starts and stops juego400's accelerator.
    /// </summary>
    public void OnMouseDown()
    {
        juego400.aceleradorDown();
    }

    public void OnMouseUp()
    {
        juego400.aceleradorUP();
    }
}
