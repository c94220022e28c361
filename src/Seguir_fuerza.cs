/*
 * Declares a component whose Start and Update do nothing.
 */
using UnityEngine;

public class Seguir_fuerza : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
