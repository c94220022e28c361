using UnityEngine;

/// <summary>
/// Holds no behaviour at all.
/// </summary>
public class guardar_datos_base: MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }
    void Update()
    {

    }
}
