/*
 * Forwards every trigger enter and exit on this object to the I_acciones_trigger_npc found on
 * bases in Awake; bases is then cleared, keeping only the interface reference.
 */
using Interfaces_NPC;
using UnityEngine;

public class NPC_te_mira : MonoBehaviour
{
    #region variables
    [SerializeField] private MonoBehaviour bases;
    private I_acciones_trigger_npc ac;
    #endregion
    private void Awake()
    {
        ac = bases.GetComponent<I_acciones_trigger_npc>();
        bases=null;
    }
    private void OnTriggerEnter(Collider other)
    {
        ac.Detectar_trigger(other);
    }
    private void OnTriggerExit(Collider other)
    {
        ac.Salir_trigger(other);
    }
}
