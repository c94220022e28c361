/*
 * Casts one physics ray per Rayo_generico in mano during each call to rayo. Each ray starts at its
 * transform's position plus its displacement rotated into local axes, and points along its local
 * direction. Each ray also uses its own distance and layer mask. A hit passes the normal, point,
 * tag and layer to that ray; a miss calls desacer_accion.
 */
using Detectores;
using System.Collections.Generic;
using UnityEngine;


[System.Serializable]
public class Controlar_detectores
{
    public delegate void activar();
    /// <summary>
    /// Starts as an empty lambda, so invoking controlador before any other method is assigned does
    /// nothing instead of throwing.
    /// </summary>
    public activar controlador = new activar(() => { return; });
    [SerializeField] protected List<Rayo_generico> mano;

    public List<Rayo_generico> N_rayo()
    {
        return mano;
    }

    public void rayo()
    {

        foreach (Rayo_generico rayon in mano)
        {

            // The RaycastHit is written straight into the ray's own rayo field, which the lines
            // below then read.
            if (Physics.Raycast(rayon.Puntos().position + rayon.Puntos().TransformDirection(rayon.Obtener_dezplazamiento()), rayon.Puntos().TransformDirection(rayon.direcciones()), out rayon.rayo, rayon.Distancia(), rayon.capa()))
            {
                // Normal and point are stored before the hit's tag and layer are passed, so
                // Accion_rayo sees this frame's values.
                rayon.definir_normal(rayon.rayo.normal);
                rayon.definir_punto(rayon.rayo.point);
                rayon.Accion_rayo(rayon.rayo.collider.tag,rayon.rayo.collider.gameObject.layer);
                
            }
            else
            {
                rayon.desacer_accion();
            }
        }
    }

}
