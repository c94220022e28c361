using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_cabeza
    {
        //movimiento de la cabeza del npcs
        //agacharse
        public void agacharse();
        //Levantarse 
        public void levantarse_agacharse();
    }
}
