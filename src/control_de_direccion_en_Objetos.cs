/*
 * Chooses a direction of artificial gravity by name: Definir_gravedad switches the body's built-in
 * gravity and installs G_Artificial, which the caller must invoke with a Rigidbody each time a
 * push is wanted.
 */
using System;
using UnityEngine;

[Serializable]
public class control_de_direccion_en_Objetos
{
    public delegate void atracciones(Rigidbody impulso);
    public atracciones G_Artificial = impulso => { };
    public void Definir_gravedad(string direccion,ref Rigidbody objeto)
    {
        // An unmatched name leaves both the delegate and the gravity setting as they were.
        switch (direccion)
        {
            case "abajo":
                // abajo and salida both restore built-in gravity with no extra push.
                G_Artificial = impulso => { };
                objeto.useGravity = true;
                break;
            case "arriba":
                // Each call of G_Artificial adds a unit impulse, changing velocity by 1 divided by
                // the body's mass, so with mass 2 each call adds 0.5 along the axis.
                G_Artificial = impulso => { impulso.AddForce(new Vector3(0,1,0),ForceMode.Impulse); };
                objeto.useGravity = false;
                break;
            case "derecha":
                G_Artificial = impulso => { impulso.AddForce(new Vector3(1,0,0),ForceMode.Impulse); };
                objeto.useGravity = false;
                break;
            case "izquierda":
                G_Artificial = impulso => { impulso.AddForce(new Vector3(-1,0,0),ForceMode.Impulse); };
                objeto.useGravity = false;
                break;
            case "frente":
                G_Artificial = impulso => { impulso.AddForce(new Vector3(0,0,1),ForceMode.Impulse); };
                objeto.useGravity = false;
                break;
            case "atras":
                G_Artificial = impulso => { impulso.AddForce(new Vector3(0,0,-1),ForceMode.Impulse); };
                objeto.useGravity = false;
                break;
            case "salida":
                G_Artificial = impulso => { };
                objeto.useGravity = true;
                break;
        }
        
    }


}
