/*
 * Serializable helper that steers the agent from Agente_principal.Agente() toward a followed
 * Transform: Activar_IA switches that agent on or off, and each Seguir_Ia call copies the target's
 * current position into its destination only while it is enabled, so it must be called repeatedly
 * to keep tracking a moving target.
 */
using UnityEngine;
using UnityEngine.AI; 
using Agentes_atributos; 
namespace Movimientos_ia
{
    [System.Serializable]
    public class Ia_moverse
    {
        [SerializeField]
        protected Transform Ia_punto;
        [Tooltip("es el personaje que va a seguir")]
        [SerializeField]
        protected Transform _personaje_seguir;
        [SerializeField]
        public Agentes Agente_principal;
        [Tooltip("velocidad")]
        [Range(0, 10)]
        [SerializeField]
        private sbyte velocidad;
        
       public void Activar_IA(bool a)
       {
        Agente_principal.Agente().enabled = a;
       }
        
        public void Seguir_Ia()
        {        
            if (Agente_principal.Agente().enabled)
            {
                Agente_principal.Agente().destination = _personaje_seguir.position;
            }
        }
        public void Asignar_objetivo(Transform objetivo)
        {
            _personaje_seguir = objetivo;
        }
        public Transform Devolver_objetivo()
        {
          return  _personaje_seguir;
        }
        public sbyte obtener_velocidad_de_atraccion()
        {
            return velocidad;
        }
    }
}
