/*
 * Player-side contract whose single action drops the object being held.
 */
using UnityEngine;

namespace interfaces_usuario {
    public interface I_Tomar_Objeto
    {
        public void Soltar_Objeto();
    
    }

}
