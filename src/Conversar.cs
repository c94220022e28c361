/*
 * Forwards each collider entering or leaving the trigger to the Rae controller, which starts or
 * ends a conversation.
 */
using UnityEngine;

public class Conversar : MonoBehaviour
{
    [SerializeField] private Rae Control;

    private void OnTriggerEnter(Collider other)
    {
        Control.Activar_conversacion(other);
    }

    private void OnTriggerExit(Collider other)
    {
        Control.Desactivar_conversacion(other);
    }
}
