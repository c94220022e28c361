/*
 * When Activado is set, moves each listed transform to the scene root at the world origin with no
 * rotation, and unparents Yukari if assigned.
 */
using System.Collections.Generic;
using UnityEngine;

public class Desparentar_objetos : MonoBehaviour
{
    [SerializeField] private List<Transform> objetos;
    [SerializeField] private Transform Yukari;
    public bool Activado;

    private void OnEnable()
    {
        if (Activado)
        {
            foreach (var transform in objetos)
            {
                transform.parent=null;
                transform.position = Vector3.zero;
                transform.rotation = Quaternion.Euler(Vector3.zero);
            }

            if (Yukari != null) { Yukari.parent = null; }
        }
        // The component is removed either way, so this acts at most once.
        Destroy(this);
    }
}
