/*
 * Registers with its Eventos_scriptables asset while enabled; when the asset dispatches index i,
 * it invokes the i-th UnityEvent in responder_Lista, and an index beyond the list throws.
 */
using System.Collections.Generic;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Events;
    public class Registrar_Scriptable_evento : MonoBehaviour
    {
        public Eventos_scriptables evento;
        public List<UnityEvent> responder_Lista;

        void OnEnable() {
            evento.Registar_escuchador(this);
        }

        void OnDisable() {
            evento.desuscribir_oyente(this);
        }

   public void On_Invovar_Eventos_base(int i) {
    responder_Lista[i].Invoke();
   }
    }
