/*
 * When a collider on layer 6 enters the trigger, the I_disparo component on Script_base fires at
 * that collider's transform. Further entries are then ignored for 5 seconds.
 */
using Interfaces_NPC;
using UnityEngine;

public class Disparar : MonoBehaviour
{
    [SerializeField] private MonoBehaviour Script_base;
    private I_disparo dispara;

    // Start is called before the first frame update
    void Start()
    {
        dispara = Script_base.GetComponent<I_disparo>();
        // Only the interface is kept after lookup, so Disparar depends on Start having run before
        // the first trigger.
        Script_base = null;
    }
    private bool Disparando = true;

    private void OnTriggerEnter(Collider other)
    {
        int otra = other.gameObject.layer;
        bool a = Disparando;
        if (otra == 6)
        {
            if (a)
            {
                Disparando = false;
                dispara.Disparar(other.transform);
                Invoke(nameof(Reactivar), 5);
            }
        }
    }
    /// <summary>
    /// Cancelling a pending Reactivar keeps it from running after destruction.
    /// </summary>
    private void OnDestroy()
    {
        CancelInvoke();
    }
    private void Reactivar()
    {
        Disparando = true;
    }
}
