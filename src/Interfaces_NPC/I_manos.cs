using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_manos
    {
        //Aqui se generara el area donde impactaran los enemigos
        public void Atacar_con_manos();
    }
}
