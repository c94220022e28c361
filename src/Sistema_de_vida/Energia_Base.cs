/*
 * Keeps energy loss and gain rates, the UI Image used as the energy bar and a colour Gradient,
 * with constants that Energia_default uses to restore both rates. The 0 to 1 Range only limits
 * inspector edits, and the setters store any value. Energia_consumida is a hook that takes
 * running, moving, swimming and fast-swimming flags and starts as a no-op.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sistema_de_vida{
    [System.Serializable]
    public class Energia_Base{
        [SerializeField] protected Gradient color_energia;
        [SerializeField,Range(0,1)] protected float perdida_energia;
        [SerializeField,Range(0,1)] protected float ganancia_energia;

        public const float 
        perdida_default = 0.2f,
        ganancia_default= 0.186f;

        [SerializeField]protected Image Energia;

        public void asignar_barra_de_energia(ref Image e)=>Energia = e;

        public void Asignar_resistencia(float a)=>perdida_energia = a;
        public void agisnar_ganancia(float a)=>ganancia_energia = a;
        
        public void Energia_default(){
            perdida_energia = perdida_default;
            ganancia_energia = ganancia_default;
        }

        public float Obtener_ganancia()=>ganancia_energia;
        public float Obtener_perdida()=>perdida_energia;
        public delegate void Consumo_energia(bool correr,bool moverse,bool Nadar,bool nadarRapido);

        public Consumo_energia Energia_consumida=delegate(bool correr, bool moverse, bool Nadar,bool nadarRapido) { };
    }
}
