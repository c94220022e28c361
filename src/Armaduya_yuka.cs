/*
 * Controls one armored NPC whose behaviour depends on its tipo_de_armadura value. Most types hand
 * each physics and late frame to a swappable Armaduras state object, while Mini_armadura steers
 * straight toward its AI target. Trigger callbacks drive the rest: objects on layer 6 start and
 * stop attacks, tagged layer-9 volumes change the gravity direction, a layer-10 stick can be
 * picked up as a weapon, and while the component is disabled a Yuka on layer 21 can switch it back
 * on. Timed steps are chained with Invoke, and death runs Murio, then Atravesar after 4 s, then
 * Destruir after 3 s more. The health object, the per-instance material and the busy flags are
 * shared by all of these paths.
 */
using Interfaces_NPC;
using Movimientos_ia;
using movimientos;
using animaciones_base;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using UnityEngine.TextCore;
using UnityEngine.Video;
using atributos_de_objetos;
using static NPC_Vida_base;
using static Unity.VisualScripting.Metadata;


/// <summary>
/// MonoBehaviour for the armor. Unity still sends trigger messages while the component is disabled,
/// and the enabled flag doubles as the alive and active switch, so most handlers branch on
/// this.enabled.
/// </summary>
public class Armaduya_yuka : MonoBehaviour, I_morir, I_lastimarse, I_jugador_cerca, interfaces_usuario.I_subir_orilla, Interfaces_NPC.I_saltar, Interfaces_NPC.I_cabeza
{
    /// <summary>
    /// Selects the behaviour branch in every switch below. armadura_especial and armadura_voladora
    /// have no case in any of them, and armadura_pesada appears only in some, so those types get
    /// only the calls made outside the switches.
    /// </summary>
    public enum tipo_de_armadura
    {   
        Mini_armadura,
        armadura_normal,
        armadura_esferica,
        armadura_especial,
        armadura_pesada,
        armadura_voladora,
        armadura_media,
        armadura_alta,
    }
    
    

    
    /// <summary>
    /// Health object handed by ref to every hit zone in Awake, so damage taken through any zone
    /// lowers this one shared value, which Lastimarse then reads to pick the glow colour.
    /// </summary>
    public NPC_Vida_base Vida = new NPC_Vida_base();

    

    [SerializeField] protected ObjetoManipulable Impulso;
    [SerializeField] private Ia_moverse ia_Moverse;
    [SerializeField] private tipo_de_armadura armadura_tipo;
    [SerializeField] protected Moverse movimientos;
    [SerializeField] private Animaciones_automaticas Estado;
    [SerializeField] private Yuka yuja_base;
    /// <summary>
    /// Transforms that are detached from this hierarchy whenever the component is enabled, so they
    /// move on their own from then on.
    /// </summary>
    [SerializeField] private List<Transform> Objetos_desparentar = new List<Transform>();
    [SerializeField] private ConstantForce fuerza;
    [SerializeField] private Pies pie;
    [SerializeField] private List<Zonas_de_golpes_NPC> zonas = new List<Zonas_de_golpes_NPC>();
    /// <summary>
    /// Current gravity direction name. It is set in the inspector and replaced only by
    /// Cambiar_direccion, which accepts abajo, arriba, derecha, izquierda, frente, atras and
    /// salida.
    /// </summary>
    [SerializeField] string direccion;
    /// <summary>
    /// True while a crouch may start; agacharse clears it and levantarse_agacharse sets it again 5
    /// s later, so crouches cannot overlap.
    /// </summary>
    private bool Agachandose = true;
    /// <summary>
    /// Set by Murio; once true, trigger reactivation and Reactivar_golpe refuse to act, so a dead
    /// armor never revives.
    /// </summary>
    bool Destruido = false;
    /// <summary>
    /// Armed by Activar_armadura and cleared when a Yuka reactivates the armor, so each activation
    /// call allows exactly one trigger-based re-enable.
    /// </summary>
    bool Activado = false;

    [SerializeField] AudioSource voz_armadura;
    [SerializeField] AudioSource golpes_sonido;
    

    
    [SerializeField] protected Seguir_fisico moverse_seguir;
    /// <summary>
    /// Template material; Awake copies it into tex_temp so emission and colour changes affect only
    /// this armor and not every renderer that shares the template.
    /// </summary>
    [SerializeField] protected Material textura;
    /// <summary>
    /// Per-instance copy built in Awake; every emission toggle and colour change goes through it.
    /// </summary>
    [SerializeField] protected Material tex_temp;
    [SerializeField] SkinnedMeshRenderer material_armadura;
    [SerializeField] Color sano;
    [SerializeField] Color medio;
    [SerializeField] Color debil;

    [SerializeField] protected Collider colision_base;
    [SerializeField] Coleccion_Sonido sonidos;
    [SerializeField] Mirar mira;

    

    

    

    /// <summary>
    /// The three state objects are created once and reused; estado points at one of them, and
    /// Fixed_update_state and Late_update_state are called on whichever is current.
    /// </summary>
    private Armaduras.Armadura_neutra Estado_Neutro = new Armaduras.Armadura_neutra();
    private Armaduras.Armadura_moverse Estado_Moverse = new Armaduras.Armadura_moverse();
    private Armaduras.Armadura_aescalar Estado_escalar = new Armaduras.Armadura_aescalar();
        /// <summary>
        /// Starts as Estado_Neutro in Awake and becomes Estado_Moverse in Activar_armadura.
        /// </summary>
        private Armaduras.Armadura_base estado;

    [SerializeField] bool Quiere_pelear = false;
    /// <summary>
    /// Busy flag for any attack in progress. It blocks new trigger attacks and Alargar_brazo, and
    /// only Soltar_Golpe or Soltar_brazo clears it.
    /// </summary>
    bool esta_golpeando = false;
    /// <summary>
    /// True while an object on layer 6 is inside the trigger. Soltar_Golpe reads it to decide
    /// whether to swing again or stop.
    /// </summary>
    bool Rea_cerca = false;

    /// <summary>
    /// Guards the arm extension so it cannot be restarted before Soltar_brazo or OnDisable clears
    /// it.
    /// </summary>
    bool brazo_alargado = false;

    /// <summary>
    /// True from a head launch until Soltar_brazo. It blocks the stick attack and the next head
    /// launch in OnTriggerEnter.
    /// </summary>
    bool lanzando_cabeza = false;

    [SerializeField] bool es_amigo = false;

    [SerializeField] List<Pies> manos = new List<Pies>();

    
    /// <summary>
    /// Only element 0 is ever used, so the list needs at least one entry for any weapon, head or
    /// arm action. Its target name ("arma", "cabeza", "jugador", "nadie" or empty) is swapped to
    /// suit the action.
    /// </summary>
    [SerializeField] List<Aderirse> adesiones = new List<Aderirse>();
    
    /// <summary>
    /// Currently held weapon, or null. For armadura_esferica it is filled by picking up a stick in
    /// OnTriggerEnter and emptied by Alargar_brazo or Murio.
    /// </summary>
    [SerializeField] Arma_generica arma;

    [SerializeField] Arma_generica arma_roca;

    
    [SerializeField] Gancho gancho_mano;

    [SerializeField] private Datos Datos_base;

    /// <summary>
    /// Cooldown gate for Cambiar_direccion. It is cleared on each accepted change, set again 2 s
    /// later by Reactivar_cambio, and forced true in OnEnable.
    /// </summary>
    private bool cambio_direccion_activado = false;

    /// <summary>
    /// Colliders switched off first thing in Murio, so a dead armor stops raising the trigger
    /// callbacks.
    /// </summary>
    [SerializeField] private List<Collider> coliciones_detectoras = new List<Collider>();

    

    
    
    /// <summary>
    /// Runs before the first OnEnable, which is why tex_temp already exists when OnEnable assigns
    /// it to the renderer.
    /// </summary>
    private void Awake()
    {
        estado=Estado_Neutro;
        // Applies the starting direction to the artificial gravity; Cambiar_direccion repeats this
        // same pair of calls with the new name.
        Impulso.activar_gravedad_artificial_variable(direccion);
        // Only abajo and salida pass true to Desactivar_gravedad_de_las_piezas; every other
        // direction passes false.
        if (direccion == "abajo" || direccion == "salida")
        {
            Impulso.Desactivar_gravedad_de_las_piezas(true);
        }
        else
        {
            Impulso.Desactivar_gravedad_de_las_piezas(false);
        }
       
         
        // Each hit zone is made vulnerable and bound to this armor's shared health, to this
        // component as both callback targets, and to the physics body.
        foreach (Zonas_de_golpes_NPC zona in zonas)
        {
            zona.ser_bulnerable(true);
            zona.Asignar_vida_armadura(ref Vida, this,this, Impulso);
        }
        tex_temp = new Material(textura);
    }
    
    


   
    
    
    
    /// <summary>
    /// The five listed full-size types delegate to the current state object. Mini_armadura pushes
    /// itself toward the AI target directly. The two unlisted types skip the switch, but every type
    /// gets the attraction step after it.
    /// </summary>
    private void FixedUpdate()
    {
        switch (armadura_tipo)
        {
            
            case tipo_de_armadura.armadura_normal:
                estado.Fixed_update_state(this);
                break;

            case tipo_de_armadura.armadura_esferica:
                estado.Fixed_update_state(this);
                break;

            case tipo_de_armadura.armadura_pesada:
                estado.Fixed_update_state(this);
                break;

            case tipo_de_armadura.armadura_media:
                estado.Fixed_update_state(this);
                break;

            case tipo_de_armadura.armadura_alta:
                estado.Fixed_update_state(this); 
                break;
            case tipo_de_armadura.Mini_armadura:
                // Applies a force toward the AI target along the current direction, then lets the
                // follower move the rigidbody toward that same target, with 0 as the last
                // argument.
                Impulso.Dirigirse_a_punto_fuerza(ia_Moverse.Devolver_objetivo().position, direccion);
                moverse_seguir.moverse(Impulso.propiedad_fisica(), ia_Moverse.Devolver_objetivo(), 0);
                break;

            

        }
        // Unconditional: runs every physics frame for every type, including those with no case
        // above.
        Impulso.atraccion(Impulso.propiedad_fisica());
        

        
    }

    /// <summary>
    /// Same delegation as FixedUpdate, without Mini_armadura. Nothing happens here for types that
    /// have no case.
    /// </summary>
    private void LateUpdate()
    {
        switch (armadura_tipo)
        {

            case tipo_de_armadura.armadura_normal:
                estado.Late_update_state(this);
                break;

            case tipo_de_armadura.armadura_esferica:
                estado.Late_update_state(this);
                break;

            case tipo_de_armadura.armadura_pesada:
                estado.Late_update_state(this);
                break;

            case tipo_de_armadura.armadura_media:
                estado.Late_update_state(this);
                break;

            case tipo_de_armadura.armadura_alta:
                estado.Late_update_state(this);
                break;

        }

        
    }





    /// <summary>
    /// Runs on first activation and again whenever a trigger reactivation sets enabled to true.
    /// Resetting the direction gate here lets the first direction volume be accepted at once.
    /// </summary>
    private void OnEnable()
    {
        cambio_direccion_activado = true;
        switch (armadura_tipo)
        {
            // Only the mini armor loops its voice and arms its foot; the larger types arm their
            // hands instead.
            case tipo_de_armadura.Mini_armadura:
                golpes_sonido.Play();
                voz_armadura.loop =true;
                voz_armadura.Play();
                material_armadura.material=tex_temp;
                // Lights the emissive glow on the per-instance material. OnDisable and Lastimarse
                // turn it off again.
                tex_temp.EnableKeyword("_EMISSION");
                moverse_seguir.Elegir_direccion_mirada(direccion);
                foreach (Transform objeto in Objetos_desparentar)
                {
                    // Setting parent to null keeps each world position but frees the object from
                    // this armor's movement.
                    objeto.parent=null;
                }
                // The ConstantForce component is enabled only for the mini type; OnDisable
                // switches it off for every listed type.
                fuerza.enabled =true;
                pie.Lastimar(true);
                
                break;
            case tipo_de_armadura.armadura_normal:
                
                golpes_sonido.Play();
                material_armadura.material = tex_temp;
                tex_temp.EnableKeyword("_EMISSION");
                moverse_seguir.Elegir_direccion_mirada(direccion);
                foreach (Transform objeto in Objetos_desparentar)
                {
                    objeto.parent = null;
                }
                
                break;
            case tipo_de_armadura.armadura_esferica:
                
                golpes_sonido.Play();
                material_armadura.material = tex_temp;
                tex_temp.EnableKeyword("_EMISSION");
                moverse_seguir.Elegir_direccion_mirada(direccion);
                foreach (Transform objeto in Objetos_desparentar)
                {
                    objeto.parent = null;
                }
                foreach (Pies mano in manos)
                {
                    mano.Lastimar(true);
                }
                
                break;
            case tipo_de_armadura.armadura_pesada:
                
                golpes_sonido.Play();
                material_armadura.material = tex_temp;
                tex_temp.EnableKeyword("_EMISSION");
                // The heavy armor picks its direction through Elegir_direccion_IA; every other
                // type uses Elegir_direccion_mirada.
                moverse_seguir.Elegir_direccion_IA(direccion);
                foreach (Transform objeto in Objetos_desparentar)
                {
                    objeto.parent = null;
                }
                foreach (Pies mano in manos)
                {
                    mano.Lastimar(true);
                }
                break;
            case tipo_de_armadura.armadura_media:
                
                golpes_sonido.Play();
                material_armadura.material = tex_temp;
                tex_temp.EnableKeyword("_EMISSION");
                moverse_seguir.Elegir_direccion_mirada(direccion);
                foreach (Transform objeto in Objetos_desparentar)
                {
                    objeto.parent = null;
                }
                foreach (Pies mano in manos)
                {
                    mano.Lastimar(true);
                }
                break;
            case tipo_de_armadura.armadura_alta:
                
                golpes_sonido.Play();
                material_armadura.material = tex_temp;
                tex_temp.EnableKeyword("_EMISSION");
                moverse_seguir.Elegir_direccion_mirada(direccion);
                foreach (Transform objeto in Objetos_desparentar)
                {
                    objeto.parent = null;
                }
                foreach (Pies mano in manos)
                {
                    mano.Lastimar(true);
                }
                break;

        }
    }

    /// <summary>
    /// Also runs when Murio sets enabled to false, so this is the common teardown. Base collider,
    /// glow, zone vulnerability and the constant force are turned off for each listed type.
    /// </summary>
    private void OnDisable()
    {

        switch (armadura_tipo)
        {
            case tipo_de_armadura.Mini_armadura:
                colision_base.enabled = false;
                tex_temp.DisableKeyword("_EMISSION");
                voz_armadura.Stop();
                voz_armadura.loop = false;
                // Swaps the looping voice for clip index 2 of the sound collection and plays it
                // once; this needs sonidos_efectos to hold at least three clips.
                voz_armadura.clip = sonidos.sonidos_efectos[2];
                voz_armadura.Play();
                foreach (Zonas_de_golpes_NPC zona in zonas)
                {
                    zona.ser_bulnerable(false);
                }
                
                fuerza.enabled = false;
                break;
            case tipo_de_armadura.armadura_normal:
                
                colision_base.enabled = false;
                tex_temp.DisableKeyword("_EMISSION");
                
                foreach (Zonas_de_golpes_NPC zona in zonas)
                {
                    zona.ser_bulnerable(false);
                }
                
                fuerza.enabled = false;
                break;
            case tipo_de_armadura.armadura_esferica:
                
                colision_base.enabled = false;
                tex_temp.DisableKeyword("_EMISSION");
                foreach (Zonas_de_golpes_NPC zona in zonas)
                {
                    zona.ser_bulnerable(false);
                }
                foreach (Pies mano in manos)
                {
                    mano.Lastimar(false);
                }
                
                fuerza.enabled = false;
                pie.Lastimar(false);
                brazo_alargado = false;
                // Types that can extend an arm or launch a head also clear brazo_alargado and
                // release the hook, so a disabled armor never keeps the arm stretched.
                gancho_mano.Soltar_brazo();
                break;
            case tipo_de_armadura.armadura_pesada:
                
                colision_base.enabled = false;
                tex_temp.DisableKeyword("_EMISSION");
                
                foreach (Zonas_de_golpes_NPC zona in zonas)
                {
                    zona.ser_bulnerable(false);
                }
                foreach (Pies mano in manos)
                {
                    mano.Lastimar(false);
                }
                fuerza.enabled = false;
                break;
            case tipo_de_armadura.armadura_media:
                
                colision_base.enabled = false;
                tex_temp.DisableKeyword("_EMISSION");
                
                foreach (Zonas_de_golpes_NPC zona in zonas)
                {
                    zona.ser_bulnerable(false);
                }
                foreach (Pies mano in manos)
                {
                    mano.Lastimar(false);
                }
                fuerza.enabled = false;
                pie.Lastimar(false);
                brazo_alargado = false;
                gancho_mano.Soltar_brazo();
                break;
            case tipo_de_armadura.armadura_alta:
                
                colision_base.enabled = false;
                tex_temp.DisableKeyword("_EMISSION");
                
                foreach (Zonas_de_golpes_NPC zona in zonas)
                {
                    zona.ser_bulnerable(false);
                }
                foreach (Pies mano in manos)
                {
                    mano.Lastimar(false);
                }
                fuerza.enabled = false;
                pie.Lastimar(false);
                brazo_alargado = false;
                gancho_mano.Soltar_brazo();
                break;

        }


    }
    
    
    
    
    
    
    /// <summary>
    /// The enabled branch handles combat and direction changes. The disabled branch only lets a
    /// Yuka bring back an armor that was activated and is not destroyed.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        
        if (this.enabled)
        {
            switch (armadura_tipo)
            {
                case tipo_de_armadura.Mini_armadura:
                    // Layer-9 volumes carry the new direction as their tag; Cambiar_direccion
                    // ignores unknown tags and calls made during its 2 s cooldown.
                    if (other.gameObject.layer == 9)
                    {
                        Cambiar_direccion(other.tag);
                    }

                    break;
                case tipo_de_armadura.armadura_normal:

                    if (other.gameObject.layer == 6)
                    {
                        
                        
                            Rea_cerca = true;
                        
                        // Starts a swing only if the armor wants to fight and is not already busy.
                        // Soltar_Golpe after 2 s then keeps swinging every 1.6 s for as long as
                        // Rea_cerca stays true.
                        if (Quiere_pelear && !esta_golpeando)
                        {
                            esta_golpeando = true;
                            Estado.Pegar_palo_Izquierda();
                            foreach (Pies mano in manos)
                            {
                                mano.Lastimar(true);
                            }
                            // Null-conditional, because armadura_normal may hold no weapon; the
                            // hands still deal damage without one.
                            arma?.Activar_ataque(true);
                            this.Invoke(nameof(Soltar_Golpe), 2);
                        }
                        
                        
                    }
                    else if (other.gameObject.layer == 9)
                    {
                        Cambiar_direccion(other.tag);
                    }

                    break;
                case tipo_de_armadura.armadura_esferica:
                    
                    if (other.gameObject.layer == 6)
                    {
                        
                        
                            Rea_cerca = true;
                        
                        if (Quiere_pelear && !esta_golpeando && !lanzando_cabeza)
                        {
                            esta_golpeando = true;
                            Estado.Pegar_palo_Izquierda();
                            arma?.Activar_ataque(true);
                            this.Invoke(nameof(Soltar_Golpe), 2);
                            
                        }
                        
                        
                        
                    }
                    else if (other.gameObject.layer == 9)
                    {
                        Cambiar_direccion(other.tag);
                    }
                    // Weapon pickup requires layer 10, the exact tag armas/palo and a collider
                    // layerOverridePriority of 1. The armor must also have empty hands and want to
                    // fight, and the stick must not already be held (esta_armado false).
                    if (other.gameObject.layer == 10 && (other.gameObject.tag=="armas/palo") && (other.layerOverridePriority == 1))
                    {
                        Arma_generica arma_revisar = other.GetComponent<Arma_generica>();
                        if ((arma_revisar!=null) && arma == null && Quiere_pelear)
                        {
                            if ( !arma_revisar.esta_armado())
                            {
                                arma = arma_revisar;
                                // The weapon is told its holder, registered with every hit zone,
                                // equipped, given this armor's data and sent to the hand.
                                // Ajustar_arma then attaches it 1.2 s later, once it has had time
                                // to move.
                                arma.Quien_tomo("npc");
                                foreach (Zonas_de_golpes_NPC zona in zonas)
                                {
                                    zona.Asignar_arma_usada(arma);
                                }
                                arma.Equipar(true);
                                arma_revisar.Asignar_Datos(Datos_base);
                                arma_revisar.Dirigirse_a_mano();
                                arma.Activar_tipo_collider(true);
                                this.Invoke(nameof(Ajustar_arma), 1.2f);

                            }
                            
                        }
                    }

                    break;
                case tipo_de_armadura.armadura_media:
                    
                    if (other.gameObject.layer == 6)
                    {

                            Rea_cerca = true;
                        if (Quiere_pelear && !esta_golpeando && !lanzando_cabeza)
                        {
                            esta_golpeando = true;
                            // Attacks by throwing the head at the AI target. Nothing schedules
                            // Soltar_Golpe here, so esta_golpeando and lanzando_cabeza stay true
                            // until Soltar_brazo runs.
                            Estado.Lanzar_cabeza();
                            lanzando_cabeza = true;
                            adesiones[0].Elegir_adesion("cabeza");
                            adesiones[0].activador(true);
                            gancho_mano.Asignar_objetivo(ia_Moverse.Devolver_objetivo(), false,Vector3.zero);
                        }
                        
                        
                    }
                    else if (other.gameObject.layer == 9)
                    {
                        Cambiar_direccion(other.tag);
                    }

                    break;
                case tipo_de_armadura.armadura_alta:
                    
                    if (other.gameObject.layer == 6)
                    {

                        Rea_cerca = true;
                        if (Quiere_pelear && !esta_golpeando && !lanzando_cabeza)
                        {
                            esta_golpeando = true;
                            Estado.Lanzar_cabeza();
                            lanzando_cabeza = true;
                            adesiones[0].Elegir_adesion("cabeza");
                            adesiones[0].activador(true);
                            gancho_mano.Asignar_objetivo(ia_Moverse.Devolver_objetivo(), false, Vector3.zero);
                        }


                    }
                    else if (other.gameObject.layer == 9)
                    {
                        Cambiar_direccion(other.tag);
                    }

                    break;
                
            }
        }
        else
        {
            switch (armadura_tipo)
            {
                

                case tipo_de_armadura.armadura_normal:
                    
                    // The !this.enabled test always holds in this branch. Activado is cleared
                    // before enabling so a second Yuka contact cannot re-run this, and enabling
                    // fires OnEnable again.
                    if (other.gameObject.layer == 21 && !Destruido && Activado && other.GetComponent<Yuka>() != null && !this.enabled)
                    {
                        
                        Activado = false;
                        this.enabled = true;
                        // Full-size types also switch their aim back on and restore the animated
                        // ragdoll; the mini type skips both.
                        mira.Acvtivar_mira(true);
                        mira.Reactivar_raggdoll_animado();
                        if (yuja_base != null)
                        {
                            // The Yuka is attached to this armor's transform. Murio detaches it
                            // with false.
                            yuja_base.Sujetarse_a_armadura(true, transform);
                        }
                    }
                    
                    break;

                case tipo_de_armadura.Mini_armadura:
                    
                    if (other.gameObject.layer == 21 && !Destruido && Activado && other.GetComponent<Yuka>() != null && !this.enabled)
                    {

                        Activado = false;
                        this.enabled = true;
                        if (yuja_base != null)
                        {
                            yuja_base.Sujetarse_a_armadura(true, transform);
                        }
                    }
                    
                    break;
                case tipo_de_armadura.armadura_esferica:
                    
                    if (other.gameObject.layer == 21 && !Destruido && Activado && other.GetComponent<Yuka>() != null && !this.enabled)
                    {

                        Activado = false;
                        this.enabled = true;
                        mira.Acvtivar_mira(true);
                        mira.Reactivar_raggdoll_animado();
                        if (yuja_base != null)
                        {
                            yuja_base.Sujetarse_a_armadura(true, transform);
                        }
                    }
                    
                    break;
                case tipo_de_armadura.armadura_media:
                    
                    if (other.gameObject.layer == 21 && !Destruido && Activado && other.GetComponent<Yuka>() != null && !this.enabled)
                    {

                        Activado = false;
                        this.enabled = true;
                        mira.Acvtivar_mira(true);
                        mira.Reactivar_raggdoll_animado();
                        if (yuja_base != null)
                        {
                            yuja_base.Sujetarse_a_armadura(true, transform);
                        }
                    }
                    
                    break;
                case tipo_de_armadura.armadura_alta:
                    
                    if (other.gameObject.layer == 21 && !Destruido && Activado && other.GetComponent<Yuka>() != null && !this.enabled)
                    {

                        Activado = false;
                        this.enabled = true;
                        mira.Acvtivar_mira(true);
                        mira.Reactivar_raggdoll_animado();
                        if (yuja_base != null)
                        {
                            yuja_base.Sujetarse_a_armadura(true, transform);
                        }
                    }
                    
                    break;

            }
        }
        
    }









    /// <summary>
    /// Runs only while enabled; the mini armor has nothing to undo on exit.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (this.enabled)
        {
            switch (armadura_tipo)
            {
                case tipo_de_armadura.Mini_armadura:
                    
                    break;

                case tipo_de_armadura.armadura_normal:

                    if (other.gameObject.layer == 6)
                    {
                        Estado.Caminar();

                        // Clearing this makes the next Soltar_Golpe call end the attack loop
                        // instead of swinging again.
                        Rea_cerca = false;

                    }
                    

                    break;

                case tipo_de_armadura.armadura_esferica:

                    if (other.gameObject.layer == 6)
                    {
                        Estado.Caminar();
                        Rea_cerca = false;
                    }


                    break;

                case tipo_de_armadura.armadura_media:

                    if (other.gameObject.layer == 6)
                    {
                        Estado.Caminar();
                        Rea_cerca = false;
                    }


                    break;
                case tipo_de_armadura.armadura_alta:

                    if (other.gameObject.layer == 6)
                    {
                        Estado.Caminar();
                        Rea_cerca = false;
                    }


                    break;

            }
        }
        
        
    }
    private void OnDestroy()
    {
        // Drops the reference to the per-instance material; the Material object itself is not
        // destroyed here.
        tex_temp = null;
    }



    



    /// <summary>
    /// Invoked 1.2 s after a pickup; it makes the weapon follow the hand and moves adhesion 0 onto
    /// it.
    /// </summary>
    public void Ajustar_arma()
    {
        
        arma.Seguir();
        adesiones[0].Elegir_adesion("arma");
        adesiones[0].activador(true);
    }

    
    /// <summary>
    /// Forwards the target to the AI for every type except armadura_pesada and the two types with
    /// no case, where the call does nothing.
    /// </summary>
    public void Asignar_objetivo(Transform objetivo)
    {
        switch (armadura_tipo)
        {
            case tipo_de_armadura.Mini_armadura:
                    ia_Moverse.Asignar_objetivo(objetivo);
                
                break;
            case tipo_de_armadura.armadura_normal:
                    ia_Moverse.Asignar_objetivo(objetivo);
                break;
            case tipo_de_armadura.armadura_esferica:
                    ia_Moverse.Asignar_objetivo(objetivo);
                    
                break;
            case tipo_de_armadura.armadura_media:
                    ia_Moverse.Asignar_objetivo(objetivo);

                break;
            case tipo_de_armadura.armadura_alta:
                    ia_Moverse.Asignar_objetivo(objetivo);

                break;

        }
    }

    /// <summary>
    /// The mini armor only becomes eligible for Yuka reactivation. The other listed types also
    /// start the AI, switch to the moving state and play the walk animation.
    /// </summary>
    public void Activar_armadura()
    {
        
        switch (armadura_tipo)
        {
            
            case tipo_de_armadura.Mini_armadura:
                Activado = true;

                break;

            case tipo_de_armadura.armadura_normal:
                Activado = true;
                ia_Moverse.Activar_IA(true);
                
                estado = Estado_Moverse;
                Estado.Caminar();

                break;

            case tipo_de_armadura.armadura_esferica:
                Activado = true;
                ia_Moverse.Activar_IA(true);
                
                estado = Estado_Moverse;
                Estado.Caminar();
                break;

            case tipo_de_armadura.armadura_media:
                Activado = true;
                ia_Moverse.Activar_IA(true);
                

                estado = Estado_Moverse;
                Estado.Caminar();
                break;

            case tipo_de_armadura.armadura_alta:
                Activado = true;
                ia_Moverse.Activar_IA(true);


                estado = Estado_Moverse;
                Estado.Caminar();
                break;

        }
    }
    
    
    
    

    /// <summary>
    /// Example: tag "frente" while the gate is open stores frente, turns the gaze, passes false to
    /// the piece-gravity switch and aims the artificial gravity at frente. Any further tag in the
    /// next 2 s is ignored. The gate closes before the switch, so even a type with no case, such as
    /// armadura_pesada, starts the cooldown.
    /// </summary>
    public void Cambiar_direccion(string dir)
    {
        if ((dir=="abajo" ||dir=="arriba" || dir=="derecha" || dir=="izquierda" || dir=="frente" || dir=="atras" || dir=="salida") && cambio_direccion_activado)
        {
            cambio_direccion_activado= false;
            
            switch (armadura_tipo)
            {
                case tipo_de_armadura.armadura_normal:
                    direccion = dir;
                    moverse_seguir.Elegir_direccion_mirada(direccion);
                    if (dir =="salida" || dir=="abajo")
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(true);
                    }
                    else
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(false);
                    }
                    Impulso.activar_gravedad_artificial_variable(dir);
                    break;
                case tipo_de_armadura.armadura_esferica:
                    direccion = dir;
                    moverse_seguir.Elegir_direccion_mirada(direccion);
                    if (dir =="salida" || dir=="abajo")
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(true);
                    }
                    else
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(false);
                    }
                    Impulso.activar_gravedad_artificial_variable(dir);
                    break;
                case tipo_de_armadura.armadura_media:
                    direccion = dir;
                    moverse_seguir.Elegir_direccion_mirada(direccion);
                    if (dir =="salida" || dir=="abajo")
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(true);
                    }
                    else
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(false);
                    }
                    Impulso.activar_gravedad_artificial_variable(dir);
                    break;
                case tipo_de_armadura.armadura_alta:
                    direccion = dir;
                    moverse_seguir.Elegir_direccion_mirada(direccion);
                    if (dir =="salida" || dir=="abajo")
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(true);
                    }
                    else
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(false);
                    }
                    Impulso.activar_gravedad_artificial_variable(dir);
                    break;
                case tipo_de_armadura.Mini_armadura:
                    
                    direccion = dir;
                    moverse_seguir.Elegir_direccion_mirada(direccion);
                    if (dir == "salida" || dir == "abajo")
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(true);
                    }
                    else
                    {
                        Impulso.Desactivar_gravedad_de_las_piezas(false);
                    }
                    Impulso.activar_gravedad_artificial_variable(dir);
                    break;


            }
            // Re-opens the gate after 2 s, unless Murio's CancelInvoke removes the call first.
            this.Invoke(nameof(Reactivar_cambio), 2);
        }
    }
    
    
    void Reactivar_cambio()
    {
        cambio_direccion_activado = true;
    }
    

    /// <summary>
    /// Moves the rigidbody toward the AI's current target first, then advances the AI by one step.
    /// </summary>
    public void mover_ia()
    {
        
        
        moverse_seguir.moverse(Impulso.propiedad_fisica(), ia_Moverse.Devolver_objetivo(), 0);
        
        ia_Moverse.Seguir_Ia();
        
    }

    
    
    
    
    
    /// <summary>
    /// Pulls the body toward the navigation agent's transform rather than toward the target.
    /// Direction handling is the same as in the mini armor's FixedUpdate step.
    /// </summary>
    public void Atraccion_IA()
    {
        Impulso.Dirigirse_a_punto_fuerza(ia_Moverse.Agente_principal.Agente().transform.position, direccion);
    }

    
   
    /// <summary>
    /// Self-rescheduling attack loop. Example: the layer-6 object enters at t=0 and leaves at t=3;
    /// calls at t=2 swing again and at t=3.6 find Rea_cerca false, so the armor walks, disarms and
    /// clears esta_golpeando. armadura_normal also turns off the hand damage that OnTriggerEnter
    /// turned on.
    /// </summary>
    public void Soltar_Golpe()
    {
        
        switch (armadura_tipo)
        {
            
            case tipo_de_armadura.armadura_normal:
                if (Rea_cerca)
                {
                    Estado.Parada();
                    Estado.Pegar_palo_Izquierda();
                    this.Invoke(nameof(Soltar_Golpe), 1.6f);
                }
                else
                {
                    Estado.Caminar();
                    arma?.Activar_ataque(false);
                    foreach (Pies mano in manos)
                    {
                        mano.Lastimar(false);
                    }
                    esta_golpeando = false;
                }
                break;

            case tipo_de_armadura.armadura_esferica:
                if (Rea_cerca)
                {
                    Estado.Parada();
                    Estado.Pegar_palo_Izquierda();
                    this.Invoke(nameof(Soltar_Golpe), 1.6f);
                }
                else
                {
                    Estado.Caminar();
                    arma?.Activar_ataque(false);
                    esta_golpeando = false;
                }
                break;

            case tipo_de_armadura.armadura_media:
                if (Rea_cerca)
                {
                    Estado.Parada();
                    Estado.Pegar_palo_Izquierda();
                    this.Invoke(nameof(Soltar_Golpe), 1.6f);
                }
                else
                {
                    Estado.Caminar();
                    arma?.Activar_ataque(false);
                    esta_golpeando = false;
                }
                break;

            case tipo_de_armadura.armadura_alta:
                if (Rea_cerca)
                {
                    Estado.Parada();
                    Estado.Pegar_palo_Izquierda();
                    this.Invoke(nameof(Soltar_Golpe), 1.6f);
                }
                else
                {
                    Estado.Caminar();
                    arma?.Activar_ataque(false);
                    esta_golpeando = false;
                }
                break;

        }
    }
    

    /// <summary>
    /// Refused while any attack runs. armadura_normal stretches its arm toward the target with a
    /// value of 30 and releases it after 5 s. The other listed types first drop any held weapon,
    /// then start a head launch that only Soltar_brazo ends.
    /// </summary>
    public void Alargar_brazo()
    {
        if (!esta_golpeando)
        {
            switch (armadura_tipo)
            {
                case tipo_de_armadura.armadura_normal:
                    if (!brazo_alargado && this.enabled)
                    {
                        
                        // Animator layer 1 carries the stretched-arm pose; Soltar_brazo puts its
                        // weight back to 0.
                        Estado.Obtenet_estado_interior().SetLayerWeight(1, 1);
                        brazo_alargado = true;
                        adesiones[0].Elegir_adesion("jugador");
                        adesiones[0].activador(true);
                        gancho_mano.Asignar_objetivo(ia_Moverse.Devolver_objetivo(), false,Vector3.zero);
                        gancho_mano.Alargar_brazo(30);
                        this.Invoke(nameof(Soltar_brazo), 5);
                    }
                break;

                case tipo_de_armadura.armadura_esferica:
                    if (!brazo_alargado && this.enabled)
                    {
                        if (arma != null)
                        {
                            // Adhesion 0 is freed from the weapon before the weapon is unequipped,
                            // so the same joint can then hold the head.
                            adesiones[0].Elegir_adesion("");
                            adesiones[0].activador(false);
                            adesiones[0].Soltarse();
                            arma.Equipar(false);
                            arma.Activar_ataque(false);
                            arma = null;
                        }
                        lanzando_cabeza = true;
                        esta_golpeando = true;
                        Estado.Lanzar_cabeza();
                        brazo_alargado = true;
                        adesiones[0].Elegir_adesion("cabeza");
                        adesiones[0].activador(true);
                        gancho_mano.Asignar_objetivo(ia_Moverse.Devolver_objetivo(), false, Vector3.zero);
                    }
                    break;

                case tipo_de_armadura.armadura_media:
                    if (!brazo_alargado && this.enabled)
                    {
                        if (arma != null)
                        {
                            adesiones[0].Elegir_adesion("");
                            adesiones[0].activador(false);
                            adesiones[0].Soltarse();
                            arma.Equipar(false);
                            arma.Activar_ataque(false);
                            arma = null;
                        }
                        lanzando_cabeza = true;
                        esta_golpeando = true;
                        Estado.Lanzar_cabeza();
                        brazo_alargado = true;
                        adesiones[0].Elegir_adesion("cabeza");
                        adesiones[0].activador(true);
                        gancho_mano.Asignar_objetivo(ia_Moverse.Devolver_objetivo(), false, Vector3.zero);
                    }
                    break;

                case tipo_de_armadura.armadura_alta:
                    if (!brazo_alargado && this.enabled)
                    {
                        if (arma != null)
                        {
                            adesiones[0].Elegir_adesion("");
                            adesiones[0].activador(false);
                            adesiones[0].Soltarse();
                            arma.Equipar(false);
                            arma.Activar_ataque(false);
                            arma = null;
                        }
                        lanzando_cabeza = true;
                        esta_golpeando = true;
                        Estado.Lanzar_cabeza();
                        brazo_alargado = true;
                        adesiones[0].Elegir_adesion("cabeza");
                        adesiones[0].activador(true);
                        gancho_mano.Asignar_objetivo(ia_Moverse.Devolver_objetivo(), false, Vector3.zero);
                    }
                    break;
                
            }
        }
        
    }

    /// <summary>
    /// Passes a per-type value to the hook: 50 for armadura_esferica, 100 for armadura_media, 200
    /// for armadura_alta. Other types do nothing.
    /// </summary>
    public void Aflojar_cabeza()
    {
        switch (armadura_tipo)
        {
            case tipo_de_armadura.armadura_esferica:
                gancho_mano.Aflojar_cabeza(50);
                break;
            case tipo_de_armadura.armadura_media:
                gancho_mano.Aflojar_cabeza(100);
                break;
            case tipo_de_armadura.armadura_alta:
                gancho_mano.Aflojar_cabeza(200);
                break;



        }
        
    }

    /// <summary>
    /// Frees adhesion 0 so the hook can fire the head, arms the foot and resumes walking.
    /// Soltar_brazo is scheduled 5 s later to reset the flags and pull the arm back.
    /// </summary>
    public void Disparar()
    {
        if (this.enabled)
        {
            adesiones[0].activador(false);
            adesiones[0].Soltarse();
            gancho_mano.Disparar_cabeza();
            pie.Lastimar(true);
            
            
            Estado.Caminar();

            this.Invoke(nameof(Soltar_brazo), 5);
        }
    }

    /// <summary>
    /// Skipped entirely while disabled; OnDisable already does this cleanup for a disabled armor.
    /// armadura_normal lowers the arm layer and frees the adhesion, while the head types clear the
    /// attack flags and disarm the foot.
    /// </summary>
    public void Soltar_brazo()
    {
        if (this.enabled)
        {
            switch (armadura_tipo)
            {
                case tipo_de_armadura.armadura_normal:
                    Estado.Obtenet_estado_interior().SetLayerWeight(1, 0);
                    adesiones[0].activador(false);
                    adesiones[0].Soltarse();

                    brazo_alargado = false;

                    gancho_mano.Soltar_brazo();
                    break;

                case tipo_de_armadura.armadura_esferica:
                    esta_golpeando = false;
                    lanzando_cabeza = false;
                    pie.Lastimar(false);

                    brazo_alargado = false;

                    gancho_mano.Soltar_brazo();
                    break;

                case tipo_de_armadura.armadura_media:

                    esta_golpeando = false;
                    lanzando_cabeza = false;
                    pie.Lastimar(false);

                    brazo_alargado = false;

                    // armadura_media and armadura_alta retract through Soltar_brazo_suave; the
                    // other types use Soltar_brazo.
                    gancho_mano.Soltar_brazo_suave();
                    break;

                case tipo_de_armadura.armadura_alta:
                    

                    esta_golpeando = false;
                    lanzando_cabeza = false;
                    pie.Lastimar(false);

                    brazo_alargado = false;

                    gancho_mano.Soltar_brazo_suave();
                    break;

            }
        }
    }


    /// <summary>
    /// Pending Invokes are cancelled before Atravesar is scheduled, so the removal chain survives
    /// while stale attack and cooldown callbacks do not. Setting enabled to false runs OnDisable
    /// inside this call. armadura_pesada and the two unlisted types get only the cancel and the
    /// collider shutdown.
    /// </summary>
    public void Murio()
    {
        
        
        this.CancelInvoke();
        foreach (Collider collider in coliciones_detectoras)
        {
            collider.enabled = false;
        }

        switch (armadura_tipo)
        {
            
            case tipo_de_armadura.armadura_normal:
                Destruido = true;
                this.enabled = false;

                if (yuja_base != null)
                {
                    yuja_base.Sujetarse_a_armadura(false, transform);
                    // Before the Yuka is told it lost the armor, it is detached and given the
                    // current direction.
                    yuja_base.Perdiste_armadura(direccion);
                }


                // With the centre destabilised, the body can topple during the 4 s before
                // Atravesar makes it pass through objects.
                Impulso.Desestabilizar_centro();

                this.Invoke(nameof(Atravesar), 4);
                break;
            case tipo_de_armadura.armadura_esferica:
                Destruido = true;
                this.enabled = false;

                if (yuja_base != null)
                {
                    yuja_base.Sujetarse_a_armadura(false, transform);
                    yuja_base.Perdiste_armadura(direccion);
                }


                Impulso.Desestabilizar_centro();

                if (arma != null)
                {
                    // Quiere_pelear is turned off, adhesion 0 is pointed at "nadie", and the held
                    // weapon is unequipped and its attack disabled. The weapon is left free
                    // instead of staying attached to the wreck.
                    this.Quiere_pelear = false;
                    adesiones[0].activador(false);
                    adesiones[0].Soltarse();
                    adesiones[0].Elegir_adesion("nadie");
                    arma.Equipar(false);
                    arma.Activar_ataque(false);
                    arma = null;
                }

                

                    this.Invoke(nameof(Atravesar), 4);
                break;

            case tipo_de_armadura.armadura_media:
                Destruido = true;
                this.enabled = false;

                if (yuja_base != null)
                {
                    yuja_base.Sujetarse_a_armadura(false, transform);
                    yuja_base.Perdiste_armadura(direccion);
                }


                Impulso.Desestabilizar_centro();
                if (arma != null)
                {
                    this.Quiere_pelear = false;
                    adesiones[0].activador(false);
                    adesiones[0].Soltarse();
                    adesiones[0].Elegir_adesion("nadie");
                    arma.Equipar(false);
                    arma.Activar_ataque(false);
                    arma = null;
                }
                this.Invoke(nameof(Atravesar), 4);
                break;

            case tipo_de_armadura.armadura_alta:
                Destruido = true;
                this.enabled = false;

                if (yuja_base != null)
                {
                    yuja_base.Sujetarse_a_armadura(false, transform);
                    yuja_base.Perdiste_armadura(direccion);
                }


                Impulso.Desestabilizar_centro();
                if (arma != null)
                {
                    this.Quiere_pelear = false;
                    adesiones[0].activador(false);
                    adesiones[0].Soltarse();
                    adesiones[0].Elegir_adesion("nadie");
                    arma.Equipar(false);
                    arma.Activar_ataque(false);
                    arma = null;
                }
                this.Invoke(nameof(Atravesar), 4);
                break;

            case tipo_de_armadura.Mini_armadura:

                Destruido = true;
                this.enabled = false;
                

                if (yuja_base != null)
                {
                    yuja_base.Sujetarse_a_armadura(false, transform);
                    yuja_base.Perdiste_armadura(direccion);
                }

                pie.Lastimar(false);
                Impulso.Desestabilizar_centro();
                this.Invoke(nameof(Atravesar), 4);
                break;

        }
        
            
        
    }
    

    /// <summary>
    /// Second step of the removal chain. It lets the pieces pass through other objects, then
    /// destroys the whole GameObject 3 s later, 7 s after death in total.
    /// </summary>
    public void Atravesar()
    {
        Impulso.Atravesar_objetos();
        this.Invoke(nameof(Destruir), 3);
    }


    


    void Destruir()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Applies a relative knockback impulse (0, 20, -50 or -100 depending on type) and a hit sound,
    /// and blinks the glow off for 0.5 s. The mini armor instead disarms its foot for 2 s. The glow
    /// colour is then chosen from the remaining health for every type.
    /// </summary>
    public void Lastimarse(float a, Vector3 posicion)
    {
        switch (armadura_tipo)
        {


           

            case tipo_de_armadura.armadura_normal:
                Impulso.propiedad_fisica().AddRelativeForce(0, 20, -50, ForceMode.Impulse);
                golpes_sonido.Play();
                tex_temp.DisableKeyword("_EMISSION");
                this.Invoke(nameof(Reacticar_emision), 0.5f);
                break;
            case tipo_de_armadura.armadura_esferica:
                Impulso.propiedad_fisica().AddRelativeForce(0, 20, -100, ForceMode.Impulse);
                golpes_sonido.Play();
                tex_temp.DisableKeyword("_EMISSION");
                this.Invoke(nameof(Reacticar_emision), 0.5f);
                break;

            case tipo_de_armadura.armadura_alta:
                Impulso.propiedad_fisica().AddRelativeForce(0, 20, -100, ForceMode.Impulse);
                golpes_sonido.Play();
                tex_temp.DisableKeyword("_EMISSION");
                this.Invoke(nameof(Reacticar_emision), 0.5f);
                break;
            case tipo_de_armadura.Mini_armadura:
                pie.Lastimar(false);
                Impulso.propiedad_fisica().AddRelativeForce(0, 20, -50, ForceMode.Impulse);
                golpes_sonido.Play();
                this.Invoke(nameof(Reactivar_golpe), 2);
                break;

        }









        float vida_npc_restante = Vida.Obtener_vida();
        float vida_npc_restante2 = Vida.Obtener_vida();

        // Example: health 0.8 is above 0.7 and at most 1, so the glow turns sano. 0.5 gives medio
        // and 0.2 gives debil. Values above 1 or below -40 leave the colour unchanged.
        if (vida_npc_restante > 0.30f)
        {
            if (vida_npc_restante > 0.70f)
            {
                
                    if (vida_npc_restante2 <= 1)
                {
                    tex_temp.SetColor("_EmissionColor", sano);
                }
            }
            else
            {
                
                    if (vida_npc_restante2 <= 0.7f)
                {
                    tex_temp.SetColor("_EmissionColor", medio);
                }
            }
        }
        else if (vida_npc_restante >= -40)
        {
            if (vida_npc_restante2 <= 0.3f)
            {
                tex_temp.SetColor("_EmissionColor", debil);
            }
        }
    }
    
    /// <summary>
    /// Turns the glow back on after the 0.5 s blink that Lastimarse starts.
    /// </summary>
    public void Reacticar_emision()
    {
        tex_temp.EnableKeyword("_EMISSION");
    }

    /// <summary>
    /// Rearms the mini armor's foot 2 s after a hit, but not once Murio has marked it destroyed.
    /// </summary>
    public void Reactivar_golpe()
    {
        if (!Destruido)
        {
            pie.Lastimar(true);
        }
    }

    

    /// <summary>
    /// Empty body: calls through any of these members have no effect on this armor.
    /// </summary>
    public void Esta_cerca(GameObject a)
    {

    }
    public void Fuera_de_alcance()
    {

    }

    
    public void Subirse()
    {
        
    }

    public void subir_salto() { }

    public void No_subir() { }
    public void Detectar_pared(bool a) { }

    public void detectar_salto(Collider other) { }
    public void salir_suelo(Collider other) { }

    
    
    
    
    
    
    
    
    
    
    
    
    /// <summary>
    /// Raises animator layer 1 to full weight for 5 s. armadura_normal's arm extension uses the
    /// same layer index, so levantarse_agacharse setting it to 0 also drops that pose.
    /// </summary>
    public void agacharse()
    {
        if (Agachandose)
        {
            Agachandose = false;
            Estado.Obtenet_estado_interior().SetLayerWeight(1, 1);
            this.Invoke(nameof(levantarse_agacharse), 5);
        }
    }

    /// <summary>
    /// Scheduled by agacharse. It resets layer 1 to weight 0 and allows the next crouch.
    /// </summary>
    public void levantarse_agacharse()
    {
        Estado.Obtenet_estado_interior().SetLayerWeight(1, 0);
        Agachandose = true;
    }
}
