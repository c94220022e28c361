/*
 * Generic test contract that sends a single int model value to its implementer.
 */
using UnityEngine;

namespace pruebas_genericas {
    public interface I_generico
    {

        public void Send(int modelo);

    }

}
