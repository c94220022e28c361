/*
 * Serializable wrapper over a Sistema_de_huesos that moves and resets its head control transform
 * and switches the head rig's weight fully on or off.
 */
using System;
using UnityEngine;
using UnityEngine.Animations.Rigging;

[Serializable]
public class Huesos
{
    public Sistema_de_huesos Huesos_interior;
    public delegate void Mirar();
    public Mirar mira = () => {};
    public Transform Devolver_controlador_cabeza()
    {
        return Huesos_interior.Cabeza_controlador;
    }
    public void Definir_objetivo(Transform objetivo)
    {
        Huesos_interior.objetivo = objetivo;
    }
    public void ajustar_objetivo()
    {
        Huesos_interior.Cabeza_controlador.position = Huesos_interior.objetivo.position;
    }
    public void Establecer_posicion(Vector3 posicion)
    {
        Huesos_interior.posicion_oricinal_cabeza = posicion;
    }
    public void Reestablecer_cabeza()
    {
        Huesos_interior.Cabeza_controlador.localPosition = Huesos_interior.posicion_oricinal_cabeza;
    }
    public void Activar_cabeza(bool a)
    {
        if (a)
        {
            Huesos_interior.Cabeza.weight = 1f;
        }
        else
        {
            Huesos_interior.Cabeza.weight = 0f;
        }
    }
    public Rig Devolver_rig_cabeza()
    {
        return Huesos_interior.Cabeza;
    }
    
    
}
