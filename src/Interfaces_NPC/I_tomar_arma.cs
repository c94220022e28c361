/*
 * Default interface methods for NPC weapon handling: each passes the Datos to the weapon first,
 * then arms it or moves it toward the hand.
 */
using UnityEngine;
using UnityEngine.Splines;
using UnityEngine.Events;
using Unity.Mathematics; 

namespace Interfaces_NPC
{
    /// <summary>
    /// These default methods are only callable through an I_tomar_arma reference, not on the
    /// implementing class.
    /// </summary>
    public interface I_tomar_arma
    {
        public Arma_generica arma { get; set; }
        public bool esta_armado { get; set; }

        public void Tomar_arma(Arma_generica arma, Datos a)
        {
            arma.Asignar_Datos(a);
            arma.Armar_arma_NPC();          
        }
        public void Acercar_a_mano(Arma_generica arma, Datos a)
        {
            arma.Asignar_Datos(a);
            arma.Dirigirse_a_mano_sin_armar();
        }

        /// <summary>
        /// Uses the stored arma property rather than a parameter, and skips everything when it is
        /// null.
        /// </summary>
        public void Soltar()
        { 
            if(arma != null){ 
            arma.Activar_ataque(false);      
            arma.Equipar(false);}
         
        }
        public void Soltar_cinetico(){ 
            arma.Activar_ataque(false);      
            arma.equipar_cinetico(false);
        }
    }
}
