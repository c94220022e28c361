/*
 * Enables zona only while a trigger collider tagged "Fogata", on layer 12 and with
 * layerOverridePriority 0 is inside, and disables it when that collider leaves.
 */
using Unity.Mathematics;
using Unity.VisualScripting;
using UnityEngine;

public class horno: MonoBehaviour
{
    [SerializeField] private Collider zona;
    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Fogata" & other.layerOverridePriority == 0 & other.gameObject.layer == 12)
        {
            zona.enabled = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Fogata" & other.layerOverridePriority == 0 & other.gameObject.layer == 12)
        {
            zona.enabled = false;
        }
    }
}
