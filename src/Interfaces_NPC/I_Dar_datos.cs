using UnityEngine;

namespace Interfaces_NPC
{
    /// <summary>
    /// Exposes an NPC's Datos and its I_accion, the same pair that Hablar_automatico takes.
    /// </summary>
    public interface I_Dar_datos
    {
        // defines las funciones que se usaran
        public Datos Datos_base();
        public I_accion Acciones();
    }
}
