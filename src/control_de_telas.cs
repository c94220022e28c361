/*
 * Sets the same external acceleration on every Cloth in the given list; an empty list changes
 * nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class control_de_telas:prendas
{
    public void mover_telas(List<Cloth> prenda,Vector3 direccion)
    {
        foreach(var cloth in prenda)
        {
            cloth.externalAcceleration = direccion;
        }
    }
}
