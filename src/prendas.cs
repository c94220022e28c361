/*
 * Wraps an inspector-set Cloth list, readable through Obtener_telas and subclasses.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class prendas 
{
    [SerializeField] protected List<Cloth> Telas;

    public List<Cloth> Obtener_telas() { return Telas; }
}
