/*
 * Contract for passing a Unity collider's trigger enter and exit events on to an NPC.
 */
using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_acciones_trigger_npc
    {
        public void Detectar_trigger(Collider other);
        public void Salir_trigger(Collider other);
    }
}
