using UnityEngine;

namespace Interfaces_NPC
{
    //Accion general para npcs medianos y grandes
    //detectar si el jugador se acerca
    //o si el sale del rango
    public interface I_jugador_cerca
    {
        /// <summary>
        /// Receives the GameObject that came close, so one implementer can respond to different
        /// objects.
        /// </summary>
        public void Esta_cerca(GameObject a);
        public void Fuera_de_alcance();
    }
}
