/*
 * Relays this trigger's enter and exit events to the I_saltar found in Awake on controlador's
 * GameObject, calling detectar_salto on enter and salir_suelo on exit.
 */
using UnityEngine;
using Interfaces_NPC;

public class Salto_detector : MonoBehaviour
{
    [SerializeField] MonoBehaviour controlador;
    I_saltar salto;
    private void Awake()
    {
        salto = controlador.GetComponent<I_saltar>();
    }
    private void OnTriggerEnter(Collider other)
    {
        salto.detectar_salto(other);
    }
    private void OnTriggerExit(Collider other)
    {
        salto.salir_suelo(other);
    }

}
