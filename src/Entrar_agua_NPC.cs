/*
 * Tracks how many trigger points of a body on layer 4 are inside this water volume and tells an
 * I_flotar_agua component when floating starts and stops. Lower points count up on entry and down
 * on exit, so floating begins with the first point in and ends when the last one leaves. A point
 * tagged "subirse" switches floating on or off at once. A rock-tagged collider on layer 9 toggles
 * antigravity on the same component.
 */
using Interfaces_NPC;
using UnityEngine;

public class Entrar_agua_NPC : MonoBehaviour
{
    #region variables
    [SerializeField] private MonoBehaviour flotar;
    /// <summary>
    /// Resolved once in Awake from the serialized flotar component, and every call below goes
    /// through it.
    /// </summary>
    private I_flotar_agua flotar_npc;
    /// <summary>
    /// The true flags always form a prefix (coll1, then coll2, and so on), so together they act as
    /// a count of points inside, capped at four. Example: three points enter, so coll1..coll3 are
    /// true; one leaves and coll3 is cleared.
    /// </summary>
    private bool coll1;
    private bool coll2;
    private bool coll3;
    private bool coll4;
    /// <summary>
    /// While true, exits of lower points are ignored, so only the "subirse" point's exit ends
    /// floating.
    /// </summary>
    private bool esta_subiendo;
    #endregion
    private void Awake()
    {
        flotar_npc=flotar.GetComponent<I_flotar_agua>();    
    }
    private void OnTriggerEnter(Collider other)
    {
        switch (other.gameObject.layer)
        {
            //si es el prota el que entra 
            case 4://personaje
                // A "subirse" point resets the count to one and starts floating, even if lower
                // points were already counted.
                if (other.tag == "subirse")   //si solo entra un punto vertical, activar flotacion
                {
                    esta_subiendo=true;
                    flotar_npc.Entrar_agua(other.transform, other.tag);
                    coll2=coll3=coll4=false;
                    coll1=true;
                    return;
                }
                //si es algun punto inferior
                else if (!coll1 && !coll2 && !coll3 && !coll4)
                {
                    // The first lower point in takes the count from 0 to 1 and starts floating;
                    // later points only raise the count.
                    coll1=true;
                    flotar_npc.Entrar_agua(other.transform, other.tag);
                    return;
                }
                else if (coll1 && !coll2 && !coll3 && !coll4)
                {
                    coll2=true;
                    return;
                }
                else if (coll1 && coll2 && !coll3 && !coll4)
                {
                    coll3=true;
                    return;
                }
                else if (coll1 && coll2 && coll3 && !coll4)
                {
                    coll4=true;
                    return;
                }
                // Reached only when all four flags are already set, so a fifth point is not
                // counted.
                break;
            case 9://armones de piso
                if (other.CompareTag("armas/roca"))
                {
                    flotar_npc.Antigravedad(true);
                }
                break;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        switch (other.gameObject.layer)
        {
            case 4://personaje
                if (other.tag == "subirse")
                {
                    esta_subiendo=false;
                    // Leaving through the "subirse" point clears the whole count and ends
                    // floating, whatever lower points are still inside.
                    coll2=coll3=coll4=false;
                    flotar_npc.Salir_agua(other.tag);               
                    coll1=false;
                    return;
                }
                //si es algun punto inferior
                else if (coll1 && coll2 && coll3 && coll4 && !esta_subiendo)
                {
                    // Exits count down from the highest set flag. Example: with four points in and
                    // esta_subiendo false, two exits leave coll1 and coll2 set, and floating goes
                    // on.
                    coll4=false;
                    return;
                }
                else if (coll1 && coll2 && coll3 && !coll4 && !esta_subiendo)
                {
                    coll3=false;
                    return;
                }
                else if (coll1 && coll2 && !coll3 && !coll4 && !esta_subiendo)
                {
                    coll2=false;
                    return;
                }
                else if (coll1 && !coll2 && !coll3 && !coll4 && !esta_subiendo)
                {
                    // Only the last point out, taking the count from 1 to 0, ends floating.
                    coll1=false;
                    flotar_npc.Salir_agua(other.tag);
                    return;
                }
                break;
            case 9://armones de piso
                if (other.CompareTag("armas/roca"))
                {
                    flotar_npc.Antigravedad(false);
                }
                break;
        }
    }
}
