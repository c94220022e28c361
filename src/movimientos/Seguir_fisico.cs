/*
 * Holds one swappable delegate, moverse, that a caller invokes with a Rigidbody, a target
 * Transform and a speed. The public methods replace it with a lambda chosen by a direction string:
 * one of six surface names, "salida", or "" for a no-op. The variants differ as follows:
 * Elegir_direccion_mirada turns gradually toward the target. Elegir_direccion turns instantly and
 * also drives velocity toward the target. Elegir_direccion_IA copies the target's rotation and
 * drives velocity. Girar_direccion_IA only copies rotation. Escalar writes a fixed velocity plus a
 * forward force. A string matching no case leaves moverse unchanged, so the previous behaviour
 * keeps running.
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
    public class Seguir_fisico
    {
        /// <summary>
        /// Holds the last non-empty string accepted by any method except Escalar. It stays null
        /// until such a call, and "" or an unknown string does not change it.
        /// </summary>
        private string Direccion;
        public string Obtener_direccion(){
            return Direccion;
        }
        /// <summary>
        /// Each lambda lerps from the computed target rotation toward the current rotation with t =
        /// 0.90, so every call moves only about a tenth of the remaining way toward the target. For
        /// example, a 40° gap closes by roughly 4° on the first call and by roughly 3.6° on the
        /// next. These lambdas never touch velocity, and velocidad is ignored.
        /// </summary>
        public void Elegir_direccion_mirada(string a){
            switch (a){
                // Heading in the XZ plane is -atan2(dz, dx) + 90 degrees, with d = target minus
                // body. A target straight along +z gives atan2 = 90 and a yaw of 0, so the body
                // faces +z; a target along +x gives atan2 = 0 and a yaw of 90, so it faces +x.
                case "abajo" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Lerp(Quaternion.Euler(0, -(Mathf.Atan2(seguir.position.z-impulso.transform.position.z,seguir.position.x-impulso.transform.position.x))*Mathf.Rad2Deg+90, 0), impulso.rotation, 0.90f); };Direccion = a;break;
                // The pitch of 180 turns the body upside down, so the heading uses -dz and
                // subtracts 90 to keep facing the target in that flipped frame.
                case "arriba" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Lerp(Quaternion.Euler(180, (Mathf.Atan2(-(seguir.transform.position.z-impulso.transform.position.z),seguir.transform.position.x-impulso.transform.position.x))*Mathf.Rad2Deg-90, 0), impulso.rotation, 0.90f);};Direccion = a;break;
                // Here the body is rolled ±90 degrees about Z, and the pitch comes from atan2(dy,
                // dz). The facing is therefore worked out in the YZ plane, and the X offset to the
                // target is ignored.
                case "derecha" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Lerp(Quaternion.Euler((-(Mathf.Atan2(seguir.position.y-impulso.transform.position.y,seguir.position.z-impulso.transform.position.z))*Mathf.Rad2Deg),0, 90), impulso.rotation, 0.90f);};Direccion = a;break;
                case "izquierda" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Lerp(Quaternion.Euler((-(Mathf.Atan2(seguir.position.y-impulso.transform.position.y,seguir.position.z-impulso.transform.position.z))*Mathf.Rad2Deg),0, -90), impulso.rotation, 0.90f);};Direccion = a;break;
                // "frente" and "atras" use the XY plane instead: the angle is taken from atan2(dy,
                // dx), with fixed yaw ±90 and roll -90. "atras" adds 180 to the angle rather than
                // negating it.
                case "frente" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Lerp(Quaternion.Euler((-(Mathf.Atan2(seguir.position.y-impulso.transform.position.y,seguir.position.x-impulso.transform.position.x))*Mathf.Rad2Deg), 90, -90), impulso.rotation, 0.90f);};Direccion = a;break;
                case "atras" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Lerp(Quaternion.Euler(((Mathf.Atan2(seguir.position.y-impulso.transform.position.y,seguir.position.x-impulso.transform.position.x))*Mathf.Rad2Deg)+180, -90, -90), impulso.rotation, 0.90f);};Direccion = a;break;
                // "salida" builds the same lambda as "abajo".
                case "salida" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Lerp(Quaternion.Euler(0, -(Mathf.Atan2(seguir.position.z-impulso.transform.position.z,seguir.position.x-impulso.transform.position.x))*Mathf.Rad2Deg+90, 0), impulso.rotation, 0.90f); };Direccion = a;break;
                // The empty string installs a do-nothing lambda but leaves Direccion at its
                // previous value.
                case "" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {};break;
            }
        }
        /// <summary>
        /// Each lambda sets rotation outright and writes velocity proportional to the offset on the
        /// two axes of the chosen plane. It keeps the current velocity on the third axis, so
        /// gravity or a jump still acts there. For "abajo", with the body at (0,0,0), the target at
        /// (3,5,-2) and velocidad 2, velocity becomes (6, current y, -4), and it shrinks as the
        /// body closes in.
        /// </summary>
        public void Elegir_direccion(string a){
            switch (a){
                case "abajo" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(0, -(Mathf.Atan2(seguir.position.z-impulso.transform.position.z,seguir.position.x-impulso.transform.position.x))*Mathf.Rad2Deg+90, 0); impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad, impulso.velocity.y, (seguir.position.z-impulso.transform.position.z)*velocidad);};Direccion = a;break;
                case "arriba" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(180, (Mathf.Atan2(-(seguir.transform.position.z-impulso.transform.position.z),seguir.transform.position.x-impulso.transform.position.x))*Mathf.Rad2Deg-90, 0);impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad, impulso.velocity.y, (seguir.position.z - impulso.transform.position.z)*velocidad);};Direccion = a;break;
                // For the side walls X velocity is kept, and Y and Z are driven. -(body - target)
                // is simply target - body.
                case "derecha" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler((-(Mathf.Atan2(seguir.position.y-impulso.transform.position.y,seguir.position.z-impulso.transform.position.z))*Mathf.Rad2Deg),0, 90);impulso.velocity = new Vector3(impulso.velocity.x,-(impulso.transform.position.y - seguir.position.y)*velocidad,-(impulso.transform.position.z - seguir.position.z)*velocidad);};Direccion = a;break;
                case "izquierda" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler((-(Mathf.Atan2(seguir.position.y-impulso.transform.position.y,seguir.position.z-impulso.transform.position.z))*Mathf.Rad2Deg),0, -90);impulso.velocity = new Vector3(impulso.velocity.x,-(impulso.transform.position.y - seguir.position.y)*velocidad,-(impulso.transform.position.z - seguir.position.z)*velocidad);};Direccion = a;break;
                // For "frente" and "atras", X and Y are driven and Z velocity is kept.
                case "frente" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler((-(Mathf.Atan2(seguir.position.y-impulso.transform.position.y,seguir.position.x-impulso.transform.position.x))*Mathf.Rad2Deg), 90, -90);impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad,(seguir.position.y-impulso.transform.position.y)*velocidad,impulso.velocity.z);};Direccion = a;break;
                case "atras" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(((Mathf.Atan2(seguir.position.y-impulso.transform.position.y,seguir.position.x-impulso.transform.position.x))*Mathf.Rad2Deg)+180, -90, -90);impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad,(seguir.position.y-impulso.transform.position.y)*velocidad,impulso.velocity.z);};Direccion = a;break;
                case "salida" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(0, -(Mathf.Atan2(seguir.position.z-impulso.transform.position.z,seguir.position.x-impulso.transform.position.x))*Mathf.Rad2Deg+90, 0); impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad, impulso.velocity.y, (seguir.position.z-impulso.transform.position.z)*velocidad);};Direccion = a;break;
                case "" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {};break;
            }
        }
        // Nueva Logica NPC
        public void Elegir_direccion_IA(string a){
            // Rotation is copied from the target's Euler angles for every direction, so the string
            // only selects which velocity axis is preserved, using the same axis rules as
            // Elegir_direccion. "abajo", "arriba" and "salida" are identical here.
            switch (a){
                case "abajo" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z); impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad, impulso.velocity.y, (seguir.position.z-impulso.transform.position.z)*velocidad);};Direccion = a;break;
                case "arriba" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad, impulso.velocity.y, (seguir.position.z-impulso.transform.position.z)*velocidad);};Direccion = a;break;
                case "derecha" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);impulso.velocity = new Vector3(impulso.velocity.x,-(impulso.transform.position.y - seguir.position.y)*velocidad,-(impulso.transform.position.z - seguir.position.z)*velocidad);};Direccion = a;break;
                case "izquierda" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);impulso.velocity = new Vector3(impulso.velocity.x,-(impulso.transform.position.y - seguir.position.y)*velocidad,-(impulso.transform.position.z - seguir.position.z)*velocidad);};Direccion = a;break;
                case "frente" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z); impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad,(seguir.position.y-impulso.transform.position.y)*velocidad,impulso.velocity.z);};Direccion = a;break;
                case "atras" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z); impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad,(seguir.position.y-impulso.transform.position.y)*velocidad,impulso.velocity.z);};Direccion = a;break;
                case "salida" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z); impulso.velocity = new Vector3((seguir.position.x-impulso.transform.position.x)*velocidad, impulso.velocity.y, (seguir.position.z-impulso.transform.position.z)*velocidad);};Direccion = a;break;
                case "" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {};break;
            }
        }

        public void Girar_direccion_IA(string a){
            // Every non-empty case installs the same rotation-only lambda that copies the target's
            // orientation. The string just updates Direccion, and velocity is left to physics.
            switch (a){
                case "abajo" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);};Direccion = a;break;
                case "arriba" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);};Direccion = a;break;
                case "derecha" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);};Direccion = a;break;
                case "izquierda" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);};Direccion = a;break;
                case "frente" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);};Direccion = a;break;
                case "atras" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);};Direccion = a;break;
                case "salida" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.rotation = Quaternion.Euler(seguir.rotation.eulerAngles.x,seguir.rotation.eulerAngles.y, seguir.rotation.eulerAngles.z);};Direccion = a;break;
                case "" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {};break;
            }
        }


        /// <summary>
        /// Each lambda overwrites velocity with a fixed value and then adds a force of 20 along the
        /// body's local forward, which the engine applies in the next physics step. Neither the
        /// target nor velocidad is used, Direccion is not updated, and "" matches no case, so it
        /// leaves moverse unchanged.
        /// </summary>
        public void Escalar(string direccion){
            switch (direccion) {
                case "abajo" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.velocity = new Vector3(impulso.velocity.x, 10, impulso.velocity.z); impulso.AddRelativeForce(0, 0, 20, ForceMode.Force); };break;
                // Unlike "abajo" and "salida", which keep the horizontal components and set Y to
                // 10, these cases zero the other two axes and move 10 units per second along a
                // single world axis.
                case "arriba" : moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.velocity = new Vector3(0, -10, 0); impulso.AddRelativeForce(0, 0, 20, ForceMode.Force);};break;
                case "derecha" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.velocity = new Vector3(-10, 0, 0); impulso.AddRelativeForce(0, 0, 20, ForceMode.Force);};break;
                case "izquierda" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.velocity = new Vector3(10, 0, 0); impulso.AddRelativeForce(0, 0, 20, ForceMode.Force);};break;
                case "frente" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.velocity = new Vector3(0, 0, -10); impulso.AddRelativeForce(0, 0, 20, ForceMode.Force);};break;
                case "atras" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.velocity = new Vector3(0, 0, 10); impulso.AddRelativeForce(0, 0, 20, ForceMode.Force);};break;
                case "salida" :  moverse = (Rigidbody impulso, Transform seguir,float velocidad) => {impulso.velocity = new Vector3(impulso.velocity.x, 10, impulso.velocity.z); impulso.AddRelativeForce(0, 0, 20, ForceMode.Force);};break;
            }
        }
        /// <summary>
        /// Starts as a no-op, so a caller can invoke it before any selection method has run without
        /// a null check. Being a public field, it can also be reassigned from outside.
        /// </summary>
        public Movimiento moverse = (Rigidbody impulso, Transform seguir, float velocidad ) =>{};

        /// <summary>
        /// Every lambda assigned above matches this shape: body to move, transform to follow, and
        /// speed factor.
        /// </summary>
        public delegate void Movimiento(Rigidbody impulso, Transform seguir,float velocidad) ;



    }

}
