/*
 * When the Player on layer 6 enters, each entry in r with I_Proteger gets proteger_instantaneo at
 * Cargar_datos.Rea_posicion, then the listed detectors and this one are destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class Te_descubrieron : MonoBehaviour
{
    [SerializeField] List<MonoBehaviour> r;

    [SerializeField] List<GameObject> otros_detectores;
    void OnTriggerEnter(Collider other)
    {
        string s = other.gameObject.tag;
        int i = other.gameObject.layer;

        if(s=="Player" && i == 6)
        {
            for (int j = 0; j < r.Count; j++)
            {
                r[j].GetComponent<Interfaces_NPC.I_Proteger>()?.proteger_instantaneo(Cargar_datos.Rea_posicion.transform);
            }
            for (int j = 0; j < otros_detectores.Count; j++)
            {
                Destroy(otros_detectores[j]);
            }
            Destroy(this.gameObject);
        }
    }
}
