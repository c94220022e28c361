/*
 * Groups a head controller, its target, original head position and head Rig.
 */
using UnityEngine;
using UnityEngine.Animations.Rigging;

[System.Serializable]
public class Sistema_de_huesos
{

    public Transform Cabeza_controlador;
    public Transform objetivo;
    public Vector3 posicion_oricinal_cabeza;
    public Rig Cabeza;

}
