/*
 * One second after Awake, replaces the mesh of every listed MeshFilter with plano, then destroys
 * its own GameObject 30 seconds later, about 31 seconds after Awake.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Recargar_objetos : MonoBehaviour
{
    [SerializeField] Mesh plano;
    [SerializeField] List<MeshFilter> agua;
    IEnumerator a;
    void Awake()
    {
        a = aguas();
        StartCoroutine(a);
    }
    void Start()
    {
        
    }

    IEnumerator aguas()
    {
        yield return new WaitForSeconds(1);
        foreach (MeshFilter item in agua)
        {
            item.mesh = plano;
        }
        Invoke("Eliminarse", 30);
    }
    public void Eliminarse()
    {
        Destroy(this.gameObject);
    }
}
