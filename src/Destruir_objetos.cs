/*
 * A coroutine waits funciones.tiempo minus one second and makes the listed mesh colliders
 * triggers. It then waits tiempo more and destroys the game object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Destruir_objetos : MonoBehaviour
{
    [SerializeField] private Armas funciones;
    [SerializeField] private List<MeshCollider> colicionadores;
    private IEnumerator a;
    void Start()
    {
        a = Idestruir();
        StartCoroutine(a);
    }

    private IEnumerator Idestruir()
    {
        yield return new WaitForSeconds(funciones.tiempo - 1);
        foreach (MeshCollider colic in colicionadores)
        {
            colic.isTrigger = true;
        }
        // With tiempo 5, the colliders become triggers at 4 s and the object is destroyed at 9 s.
        yield return new WaitForSeconds(funciones.tiempo);
        Destroy(this.gameObject);
    }
}
