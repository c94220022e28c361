/*
 * Lets a caller probe for surfaces ahead of an object once a trigger has switched the probe on.
 * activar_mecanica4 sets or clears a private flag from trigger tags. While the flag is set,
 * lanzar_rayo casts a short forward ray and passes any hit to rayo. rayo only logs a message, and
 * only when the hit collider has one of six direction tags and the move or run action is held
 * together with jump. The ref parameters are only read, never reassigned.
 */
using UnityEngine;
using Cinemachine;
using Unity.VisualScripting;
using Unity.Mathematics;
using UnityEngine.VFX;
using UnityEngine.UIElements;
using UnityEngine.SceneManagement;
using static movimientos.Seguir_fisico;
using UnityEngine.ProBuilder.Shapes;

namespace movimientos
{
    [System.Serializable]

    public class Cambiar_direccion_al_Caminar { 
        private bool activado = false;
        public void lanzar_rayo(ref Rigidbody impulso, ref Transform posicion, Control_juego control){
            if (activado == true){
                RaycastHit hit;

                // The origin is lifted 3 units along the object's local up, and the ray runs 3
                // units along its local forward. A miss draws the red debug ray instead.
                if (Physics.Raycast(posicion.position + posicion.TransformDirection(new Vector3(0,3,0)), posicion.TransformDirection(Vector3.forward), out hit,  3)){

                    rayo(ref hit, ref impulso, ref posicion, ref control);
                }
                else{
                    Debug.DrawRay(posicion.position + new Vector3(0,3,0), posicion.TransformDirection(Vector3.forward * 3), Color.red);
                }
            }

        }

        void rayo(ref RaycastHit hit, ref Rigidbody impulso,ref Transform transform, ref Control_juego control) {
            if (hit.collider.tag == "arriba" || hit.collider.tag == "abajo"  || hit.collider.tag == "derecha"  || hit.collider.tag == "izquierda"  || hit.collider.tag == "frente"  || hit.collider.tag == "atras" ){
                // Either the move or the run action must be held, with jump held on top of it.
                // Holding jump alone logs nothing.
                if (control.Rae.moverse.IsPressed() == true || control.Rae.Correr.IsPressed() == true) {
                    if (control.Rae.salta.IsPressed() == true) {
                        Debug.Log("se activo el cambiar paredes");
                    }
                }
            }
        }
        public void activar_mecanica4(ref Collider other) {
            // Tags other than these two leave the flag as it is, so the probe stays on until a
            // collider tagged "salida" is reported.
            switch(other.tag) {
                case "entrada": activado = true ;break;
                case "salida": activado = false; break;
            }
        }


        /// <summary>
        /// Draws the same 3-unit debug ray, coloured by the hit collider's direction tag. "arriba"
        /// and "atras" both draw green, and a collider with any other tag draws nothing.
        /// </summary>
        void detectar_colores(ref RaycastHit hit, ref Transform transform) {
            switch(hit.collider.tag) {
                case "arriba": Debug.DrawRay(transform.position + new Vector3(0,3,0), transform.TransformDirection(Vector3.forward * 3), Color.green);break;
                case "abajo": Debug.DrawRay(transform.position + new Vector3(0,3,0), transform.TransformDirection(Vector3.forward * 3), Color.white);break;
                case "derecha": Debug.DrawRay(transform.position + new Vector3(0,3,0), transform.TransformDirection(Vector3.forward * 3), Color.gray);break;
                case "izquierda": Debug.DrawRay(transform.position + new Vector3(0,3,0), transform.TransformDirection(Vector3.forward * 3), Color.blue);break;
                case "frente": Debug.DrawRay(transform.position + new Vector3(0,3,0), transform.TransformDirection(Vector3.forward * 3), Color.yellow);break;
                case "atras": Debug.DrawRay(transform.position + new Vector3(0,3,0), transform.TransformDirection(Vector3.forward * 3), Color.green);break;
            }
        }
    }
}
