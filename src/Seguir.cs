/*
 * Makes a NavMesh agent chase a target by resetting its destination every frame.
 */
using UnityEngine;
using UnityEngine.AI;

public class Seguir : MonoBehaviour
{
    [SerializeField] protected NavMeshAgent personaje;
    [SerializeField] protected Transform objetivo;

    private void Update()
    {
        personaje.destination = objetivo.position;
    }
}
