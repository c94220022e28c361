using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_disparo
    {
        //Disparo a un punto especifico
        public void Disparar(Transform ob);
        //Asignar un objetivo al punto de disparo
        public void Asignar_objetivo_a_disparar(Transform punto);
    }
}
