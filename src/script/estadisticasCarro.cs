using UnityEngine;

/// <summary>
/// Plain per-car data. Nothing in this class reads or writes these fields.
/// </summary>
public class estadisticasCarro : MonoBehaviour
{
    public float resistencia;
    public float manejo;
    public int modelo;

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }
}
