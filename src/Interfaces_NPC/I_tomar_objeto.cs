/*
 * Contract for being told, by the object's name string, when an object is picked up or dropped.
 */
using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_tomar_objeto 
    {
        public void objeto_tomado(string objeto);
        public void objeto_soltado(string objeto);
    }
}
