/*
 * Counts right-hand hits on this object and, once enough have landed while an empty jar is
 * touching it, fills that jar with milk. Awake picks the number of hits needed (4 to 9, since the
 * upper bound of Next is exclusive) and the number of fills allowed (1 or 2). The trigger
 * callbacks keep track of the jar. Each counted hit starts a two-second cooldown through espera,
 * which Activar_espera clears.
 */
using System;
using UnityEngine;

public class Hubre : MonoBehaviour

{
    System.Random R = new System.Random();
    Comida_generica comida;
    sbyte cantidad_golpes;
    sbyte cantidad_de_ordenansas;
    Manos mano;
    bool espera;
    private void Awake()
    {
        cantidad_golpes = (sbyte)(R.Next(4,10));
        cantidad_de_ordenansas = (sbyte)(R.Next(1, 3));
        espera = true;
    }

    private void OnTriggerEnter(Collider other)
    {
        string tag = other.gameObject.tag;
        int layer = other.gameObject.layer;
        if (tag == "comida/coco" && layer == 18) 
        {
            comida = other.GetComponent<Comida_generica>();
            // Only a jar whose Id is "jarron vacio" is kept; any other object on that tag and
            // layer clears the reference.
            if (comida.Obtener_Id() != "jarron vacio")
                comida = null;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        string tag = other.gameObject.tag;
        int layer = other.gameObject.layer;
        if (tag == "comida/coco" && layer == 18)
            comida = null;
    }
    private void OnCollisionEnter(Collision other)
    {
        string tag = other.gameObject.tag;
        int layer = other.gameObject.layer;
        if(tag == "mano" && layer == 6)
        {
            mano = other.collider.GetComponent<Manos>();
            bool guope = mano.Golpea();
            bool derecha = mano.Es_mano_derecha();
            bool ho_hubre_toy = comida != null;
            bool pendejo_y_alimente = cantidad_de_ordenansas > 0;
            bool has_el_favor_de_ordenarmeingadodedo = espera;
            if(guope)
                if(derecha)
                    if(ho_hubre_toy)
                        if(pendejo_y_alimente) 
                            if (has_el_favor_de_ordenarmeingadodedo)
                            {
                                // The fill happens on the hit after the counter reaches zero: with
                                // cantidad_golpes 4, four hits count it down from 4 to 0 and the
                                // fifth fills the jar. That filling hit starts no cooldown.
                                if (cantidad_golpes == 0)
                                {
                                    comida.Llenar_jarron_de_leche();
                                    cantidad_golpes = (sbyte)(R.Next(4, 10));
                                    cantidad_de_ordenansas--;
                                    return;
                                }
                                --cantidad_golpes;
                                espera = false;
                                Invoke(nameof(Activar_espera), 2);
                            }
                        
        }
    }
    private void Activar_espera()
    { 
        espera = true;
    }
}
