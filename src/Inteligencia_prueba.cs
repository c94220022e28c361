/*
 * When an object named "Rae(Clone)" enters the trigger, it becomes the agent's target, the base
 * collider turns off, and Update then re-aims the NavMeshAgent at it every frame.
 */
using UnityEngine;
using UnityEngine.AI;

public class Inteligencia_prueba : MonoBehaviour
{
    [SerializeField] NavMeshAgent AI;
    [SerializeField] Transform objetivo;
    [SerializeField] Collider coll_base;
    void Update()
    {
        AI.destination = objetivo.position;
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Rae(Clone)")
        {
            objetivo = other.transform;
            enabled = true;
            coll_base.enabled = false;
            AI.enabled = true;
        }
    }
}
