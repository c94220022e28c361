/*
 * Tracks how many layer-4 trigger volumes the camera is inside, using four booleans as a counter
 * from 0 to 4. Entering the first one turns on the distortion renderer, raises On_cambiar_Neblina
 * with true, thickens the fog and starts the bubbles. Leaving the last one reverses all of it and
 * raises the event with false. Overlaps in between only move the counter, so crossing from one
 * volume into an adjacent one keeps the effects on.
 */
using System;
using UnityEngine;

public class Camara : MonoBehaviour
{
    [SerializeField] private MeshRenderer distorcion;
    /// <summary>
    /// Only prefix states occur: coll1 alone means one volume, coll1 and coll2 mean two, and so on.
    /// </summary>
    private bool coll1, coll2, coll3, coll4;
    [SerializeField] private ParticleSystem burbujas;
    public static event EventHandler On_cambiar_Neblina;
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 4)
        {
            switch (coll1, coll2, coll3, coll4)
            {
                case (false, false, false, false):
                    distorcion.enabled = true;
                    // The boxed bool is passed as the sender, so listeners read the on or off
                    // state from it.
                    On_cambiar_Neblina?.Invoke(true, EventArgs.Empty);
                    RenderSettings.fogDensity = .004f;
                    burbujas.Play();
                    coll1 = true;
                    break;
                case (true, false, false, false):
                    coll2 = true;
                    break;
                case (true, true, false, false):
                    coll3 = true;
                    break;
                case (true, true, true, false):
                    coll4 = true;
                    break;
            }
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.layer == 4)
        {
            switch (coll1, coll2, coll3, coll4)
            {
                case (true, true, true, true):
                    coll4 = false;
                    break;
                case (true, true, true, false):
                    coll3 = false;
                    break;
                case (true, true, false, false):
                    coll2 = false;
                    break;
                case (true, false, false, false):
                    coll1 = false;
                    distorcion.enabled = false;
                    On_cambiar_Neblina?.Invoke(false, EventArgs.Empty);
                    // Fog returns to a density 20 times lower than inside the volumes.
                    RenderSettings.fogDensity = .0002f;
                    burbujas.Stop();
                    break;
            }
        }
    }
}
