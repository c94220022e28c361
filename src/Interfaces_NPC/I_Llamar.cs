/*
 * Contract for making an NPC speak on its own, given an I_accion and its Datos.
 */
using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_Llamar 
    {
        public void Hablar_automatico(I_accion a, Datos d);
    }
}
