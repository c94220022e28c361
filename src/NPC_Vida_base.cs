/*
 * Holds a health value that starts at 1 with resistance 1; no code here clamps it to 0–1.
 */
using UnityEngine;

public class NPC_Vida_base 
{
    [Range(0f,1f)]
   float Vida;
    public float Resistencia;   

    public NPC_Vida_base()
    {
        Resistencia = 1;
        Vida = 1;
    }

    public void perder_vida(float perder)
    {
        // Damage scales by Resistencia: losing 0.4 at resistance 0.5 removes 0.2.
        Vida -= perder * Resistencia;
    }

    public void Recuperar_vida(float Recuperar)
    {
        Vida += Recuperar;
    }

    public float Obtener_vida()
    {
        return Vida;
    }

    public void Resiwstencia_Defailt()
    {
        Resistencia = 1;
    }

}
