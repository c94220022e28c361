/*
 * Contract for reacting to a ring being put on, through an EventHandler-shaped callback.
 */
using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_acciones_por_anillo
    {
        public void Anillo_puesto(System.Object a, System.EventArgs e);
    }
}
