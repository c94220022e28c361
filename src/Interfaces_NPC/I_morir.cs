using UnityEngine;

namespace Interfaces_NPC
{
    public interface I_morir
    {
        //Se encarga de ejecutar todo run codigo cuadno me ataquen y me queden sin vida
        public void Murio();
    }
}
