using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_Cortar_planta
    {
        // defines las funciones que se usaran
        public void Cortar_planta();
        /// <summary>
        /// Separate from Cortar_planta, so a caller can cut the fruit without cutting the plant.
        /// </summary>
        public void Cortar_fruta();
    }
}
