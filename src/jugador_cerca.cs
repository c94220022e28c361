/*
 * Forwards trigger enter and exit to the I_jugador_cerca component on script_base's object, but
 * only for objects named exactly "Rae(Clone)" or "Yukari v2".
 */
using Unity.VisualScripting;
using UnityEngine;
using Interfaces_NPC;

    public class jugador_cerca: MonoBehaviour
    {
    private I_jugador_cerca cerca;
    [SerializeField]
    private MonoBehaviour script_base;
    private void OnEnable()
    {
        // Looked up on each enable; if that object has no such component, cerca is null.
        cerca = script_base.GetComponent<I_jugador_cerca>();

    }
    private void OnTriggerEnter(Collider other)
    {
        switch (other.gameObject.name)
        {
            case "Rae(Clone)":
                this.cerca.Esta_cerca(other.gameObject);
                break;
            case "Yukari v2":
                this.cerca.Esta_cerca(other.gameObject);
                break;
            default: 
                break;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        switch (other.gameObject.name)
        {
            case "Rae(Clone)":
                this.cerca.Fuera_de_alcance();
                break;
            case "Yukari v2":
                this.cerca.Fuera_de_alcance();
                break;
            default:
                break;
        }
    }
}
