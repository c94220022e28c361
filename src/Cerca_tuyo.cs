/*
 * When any collider enters the trigger, the I_manos component found on Script_base is told to
 * attack with its hands, and further entries are ignored for 3 seconds.
 */
using UnityEngine;

public class Cerca_tuyo : MonoBehaviour
{

    [SerializeField] private MonoBehaviour Script_base;
    private Interfaces_NPC.I_manos manos;
    void Start()
    {
        manos = Script_base.GetComponent<Interfaces_NPC.I_manos>();
        Script_base = null;
    }
    private bool Encendido = true;

    private void OnTriggerEnter(Collider other)
    {
        if (Encendido)
        {
            Encendido = false;
            manos?.Atacar_con_manos();
            Invoke(nameof(Reactivar), 3);
        }
    }
    private void OnDestroy()
    {
        // Cancelling here stops a pending Reactivar from running on a destroyed object.
        CancelInvoke();
    }
    private void Reactivar()
    {
        Encendido = true;
    }
}
