/*
 * Adjusts a health display's fill amount by the magnitude of each value, so perder_vida always
 * lowers it and ganar_vida always raises it, whatever sign is given.
 */
using UnityEngine;
using Sistema_de_vida;
using System;

[Serializable]
public class Lastimarse
{
    [SerializeField] protected Sistema_de_vida.Vida vida;

    public void perder_vida(float fuerza)
    {
        vida.Estado_vida().fillAmount -= Mathf.Abs(fuerza);
    }
    public void ganar_vida(float fuerza)
    {
        fuerza = Mathf.Abs(fuerza);
        vida.Estado_vida().fillAmount += Mathf.Abs(fuerza);
    }

    public float Obtener_vida()
    {
        return vida.Estado_vida().fillAmount;
    }

    
}
