/*
 * When a collider tagged "armas/roca", on layer 10 and named "llave 1" enters this trigger, Accion
 * is called on llamar's I_accion_generica component and this button is destroyed.
 */
using sucesos_genericos;
using System;
using UnityEngine;

public class Boton_puzzle_1 : MonoBehaviour
{
    bool activado;
    [SerializeField] MonoBehaviour llamar;
    private void OnTriggerEnter(Collider other)
    {
        string tag = other.tag;
        int layer = other.gameObject.layer;
        string nombre = other.name;
        if(tag == "armas/roca" && layer == 10 && nombre =="llave 1")
        {
            llamar.GetComponent<I_accion_generica>().Accion(null, EventArgs.Empty);
            Destroy(gameObject);
        }
    }
}
