/*
 * Player-side contract for climbing ledges: climb, decline, report wall contact through a bool,
 * and climb by jumping.
 */
using UnityEngine;

namespace interfaces_usuario {
    public interface I_subir_orilla
    {

        public void Subirse();
        public void No_subir();
        public void Detectar_pared(bool a);
        public void subir_salto();

    }

}
