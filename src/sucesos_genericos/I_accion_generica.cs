/*
 * Generic action contract whose one method fits the EventHandler signature, so it can subscribe to
 * events.
 */
using UnityEngine;

namespace sucesos_genericos {
    public interface I_accion_generica 
    {
        public void Accion(System.Object a, System.EventArgs e);
    }

}
