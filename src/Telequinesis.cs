/*
 * Moves an object held by telekinesis. LateUpdate sets the rigidbody's velocity toward objetivo in
 * proportion to the distance, and FixedUpdate adds torque chosen from the direction text the
 * assigned Rae reports, using the rotacion input. aflojar_objeto switches the object between being
 * manipulated and being let go: it changes kinematic state, the mesh collider's convex flag and a
 * set of alternative colliders, and restores colliders 0.4 seconds later in
 * Aflojar_objeto_retraso. Attack calls pass through to Arma_generica, with deactivation scheduled
 * by name. ocupar(true) saves the pose that Reacomodar_objeto later restores.
 */
using System;
using System.Xml.Serialization;
using Unity.Mathematics;
using UnityEngine;
using System.Collections.Generic;
using Cinemachine;
using UnityEngine.UIElements;





    public class Telequinesis : MonoBehaviour
    {
    [SerializeField]
    private Rigidbody impulso;
    /// <summary>
    /// Gain on the distance to the target; 0.5 m away with fuerza 10 gives 5 m/s, so the object
    /// slows as it nears the target.
    /// </summary>
    [SerializeField]
    [Range(1, 30)]
    private SByte fuerza;
    private Transform objetivo;
    [SerializeField]
    private Arma_generica arma;
    [SerializeField]
    private Boolean es_estatico;
    [SerializeField]
    private MeshCollider colicion;
    [SerializeField]
    private List<Collider> coliciones_deformes;
    /// <summary>
    /// Two-axis input set by Asignar_rotacion; each direction case maps x and y onto different
    /// torque axes.
    /// </summary>
    private Vector2 rotacion;
    [SerializeField]
    private Boolean es_roca_lia;
    [SerializeField]
    [Tooltip("es si el objto telequinetico tiene un collider nativo")]
    private Collider colicion_base_;
    [SerializeField]
    private GameObject detectores_moviles;
    [SerializeField]
    private GameObject det;
    [SerializeField]
    private Transform punto;
    /// <summary>
    /// With no Rae, the direction is null, which falls to the default case, so no torque is added.
    /// </summary>
    private Rae rae;
    [SerializeField]
    private Boolean esta_ocupado;
    private Quaternion rotacion_original;
    private Vector3 posicion_original;
    [SerializeField]
    private CinemachinePath linea;
    private void FixedUpdate()
    {
        // Torque is the input times 40 in Acceleration mode, so mass has no effect. "salida",
        // "abajo" and the empty string all use the same torque.
        String a_la_que_me_mueva = this.rae?.Devolver_direccion();
        switch (a_la_que_me_mueva)
        {
            case "atras":
                if (this.rae != null)
                {
                    this.impulso.AddTorque(new Vector3(-this.rotacion.y, 0, -this.rotacion.x) *40, ForceMode.Acceleration);
                }
                break;
            case "arriba":
                if (rae != null)
                {
                    this.impulso.AddTorque(new Vector3(this.rotacion.y, this.rotacion.x, 0) *40, ForceMode.Acceleration);
                }
                break;
            case "abajo":
                if (rae != null) 
                {
                    this.impulso.AddTorque(new Vector3(-this.rotacion.y, -this.rotacion.x, 0) *40, ForceMode.Acceleration);
                }
                break;
            case "frente":
                if (rae != null)
                {
                    this.impulso.AddTorque(new Vector3(this.rotacion.y, 0, this.rotacion.x)*40, ForceMode.Acceleration);
                }
                break;
            case "derecha":
                if (rae != null)
                {
                    this.impulso.AddTorque(new Vector3(0, -this.rotacion.y, -this.rotacion.x)*40, ForceMode.Acceleration);
                }
                break;
            case "izquierda":
                if (rae != null)
                {
                    this.impulso.AddTorque(new Vector3(0, this.rotacion.y, this.rotacion.x)*40, ForceMode.Acceleration);
                }
                break;
            case "salida":
                if (rae != null)
                {
                    this.impulso.AddTorque(new Vector3(-this.rotacion.y, -this.rotacion.x, 0)*40, ForceMode.Acceleration);
                }
                break;
            case "":
                if (rae != null)
                {
                    this.impulso.AddTorque(new Vector3(-this.rotacion.y, -this.rotacion.x, 0) * 40, ForceMode.Acceleration);
                }
                break;
            default:
                break;
        }
    }
        private void LateUpdate()
        {
            // objetivo must be set through Asignar_objetivo before this runs. The velocity is
            // replaced every frame rather than added to.
            this.impulso.velocity = (objetivo.position - this.transform.position) * (float)this.fuerza;
        }
        /// <summary>
        /// The busy flag follows enable and disable, and ocupar can also set it directly.
        /// </summary>
        private void OnEnable()
        {
            esta_ocupado = true;
        }
        private void OnDisable()
        {
            esta_ocupado = false;
        }
        public void Asignar_objetivo(Transform ob,Rae o)
        {
            objetivo = ob;
            rae = o;
        }
        /// <summary>
        /// Clears rae, which stops the torque in FixedUpdate.
        /// </summary>
        public void Asignar_objetivo(Transform ob)
        {
            objetivo = ob;
            rae = null;
        }
        public Boolean ocupado()
        {  
        return esta_ocupado;
        }
        public void ocupar(Boolean a)
        {
            esta_ocupado = a;
            // The pose is saved only when the object is taken, so Reacomodar_objeto goes back to
            // where it was picked up.
            if (a == true)
            {
                this.rotacion_original = this.transform.rotation;
                this.posicion_original = transform.position;
            }
    }
    public void Llamar_npc()
    {
        On_llamar?.Invoke(this.punto.position, EventArgs.Empty);
    }
    public static event EventHandler On_llamar;
    public void Cambiar_resistencia(float a)
    {
        impulso.angularDrag = a;
    }
    public void Asignar_rotacion(Vector2 a)
    {
        this.rotacion = a;
    }
    public Rigidbody obtener_fisica()
    {
        return impulso;
    }
    public void aflojar_objeto(Boolean a, string d)
    {
        // The weapon is told Rea controls it only when a is false and d is exactly "Rea".
        if(a != true & d == "Rea")
        {
            arma.Rea_lo_manipula(true);
        }
        else
        {
            arma.Rea_lo_manipula(false);
        }

        // For static objects, kinematic follows a. When a is true the object is frozen, nearby
        // NPCs are called, and the attack ends.
        if (es_estatico)
        {
            impulso.isKinematic = a;
            this.arma.Accion()?.Cambiar_posicion();
            if (a)
            {
                On_llamar?.Invoke(this.punto.position, EventArgs.Empty);
                arma.Activar_ataque(false);
            }

            if (this.colicion != null)
            {
                // While the object is moved, the mesh collider and every alternative collider are
                // switched off, and Aflojar_objeto_retraso brings the right ones back 0.4 s later.
                if (a != true)
                {
                    this.colicion.enabled = false;
                    foreach (Collider b in this.coliciones_deformes)
                    {
                        b.enabled = false;
                    }
                    Invoke("Aflojar_objeto_retraso", 0.4f);
                }
                else
                {
                    // On release, a non-convex mesh collider is used, which is allowed here
                    // because the body has just been made kinematic.
                    if (this.coliciones_deformes.Count > 0)
                    {
                        colicion.convex = a != true;
                        colicion.enabled = a;
                        foreach (Collider b in this.coliciones_deformes)
                        {
                            b.enabled = (a != true);
                        }
                    }
                    else
                    {
                        colicion.convex = (a != true);
                    }
                }
            }
        }
        else
        {
            // Non-static objects are always left non-kinematic, whatever the value of a.
            impulso.isKinematic = false;       
        }

        // The native collider is switched off for 0.4 s whatever the value of a. Running the
        // delayed method twice sets the same values, so the two scheduled calls do not conflict.
        if (colicion_base_ != null)
        {
            colicion_base_.enabled = false;
           Invoke("Aflojar_objeto_retraso", 0.4f);

        }

        // Rock objects spawn movable detectors with the same position and scale while a is true,
        // and destroy them and reset their rotation when a is false.
        if (es_roca_lia)
        {
            if (a == false)
            {
                Destroy(det);
                transform.rotation = quaternion.Euler(0, 0, 0);
            }
            else
            {
                det = Instantiate(detectores_moviles, transform.position, Quaternion.Euler(0, 0, 0));
                det.transform.localScale = transform.localScale;
            }
        }
    }
    /// <summary>
    /// Leaves only a convex mesh collider active, which a non-kinematic body can use.
    /// </summary>
    public void Soltar_objeto()
    {
        foreach (Collider b in this.coliciones_deformes)
        {
            b.enabled = false;
        }
        if (colicion != null)
        {
            colicion.enabled = true;
            colicion.convex = true;
        }
    }

   /// <summary>
   /// With alternative colliders, these replace the mesh collider. Without them, convex follows the
   /// kinematic state: kinematic gets a non-convex mesh, and non-kinematic gets a convex one.
   /// </summary>
   private void  Aflojar_objeto_retraso()
   {
      if (colicion_base_ != null)
      {
          colicion_base_.enabled = true;
      }
      if (colicion != null)
      {
           if (this.coliciones_deformes.Count > 0)
           {
               colicion.convex = true;
               colicion.enabled = false;
               foreach (Collider b in this.coliciones_deformes)
               {
                   b.enabled = true;
               }
           }
           else
           {
            if (impulso.isKinematic == true)
            {
                colicion.convex = false;
            }
            else
            {
                colicion.convex = true;
            }
        
            }
      }
   }

    public void Reactivar_coll_base()
    {
        if(colicion != null)
        {    
            colicion.convex = true;
            colicion.enabled = true;
            foreach (Collider b in this.coliciones_deformes)
            {
                b.enabled = false;
            }
        }
    }




    /// <summary>
    /// Each call schedules its own Desactivar_golpe, so the earliest one wins: calls at 0 s and 4 s
    /// end the attack at 5 s.
    /// </summary>
    public void Activar_golpe()
    {
        arma.Activar_ataque(true);
        this.Invoke("Desactivar_golpe",5f);
    }

    public void Activar_golpe_npc()
    {
        arma.Activar_ataque(true);
        this.Invoke("Desactivar_golpe", 10f);
    }

    public void Desactivar_golpe()
    {
        arma.Activar_ataque(false);
    }

    public void Activar_ataque(Boolean a)
    {
        this.arma.Activar_ataque(a);        
    }

    public CinemachinePath devolver_trayectoria()
    {
        return linea;
    }

    /// <summary>
    /// Uses the pose saved by the last ocupar(true); if there was none, it is the zero position and
    /// identity rotation.
    /// </summary>
    public void Reacomodar_objeto()
    {
        this.impulso.isKinematic = true;
        this.transform.position = this.posicion_original;
        this.transform.rotation = this.rotacion_original;
    }
    /// <summary>
    /// Removes only this component; the GameObject stays.
    /// </summary>
    public void destruir_script()
    {
        Destroy(this);

    }
}
