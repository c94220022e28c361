/*
 * Player-side contract to start and stop looking toward the camera.
 */
using UnityEngine;

namespace interfaces_usuario {
    public interface I_mirar 
    {

        public void Mirar_camara();
        public void No_mirar_camara();


    }

}
