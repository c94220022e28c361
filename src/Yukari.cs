/*
 * Drives a companion character that either follows another character automatically or is steered
 * by the player, switching between the two through Activar_Yukari_jugable and
 * Activar_yukari_automatico. Awake binds the Control_juego input actions to lambdas, and trigger
 * and collision callbacks turn those actions on or off depending on what the character touches:
 * ground for jumping, food for eating, objects for activation, characters for dialogue. LateUpdate
 * moves the character and drains its energy bar while it is playable. Otherwise it runs the
 * follower and positions the on-screen signal. Dialogue runs on coroutines that advance or close
 * the shared conversation canvas. Cambiar_direccion_de_yuka keeps the gravity, movement, turning
 * and floating helpers agreeing on one floor direction.
 */
using Cinemachine;
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using atributos_de_objetos;
using animaciones_base;
using movimientos;
using mecanicas;
using UnityEngine.UI;
using Interfaces_NPC;

public class Yukari : MonoBehaviour,I_jugador_cerca
{
    #region variables_del_personaje

    //variables claves de absrtacciones de cosas usadas
    [SerializeField]protected ObjetoManipulable fisicas;
    /// <summary>
    /// Multiplier applied on top of the eased speed in LateUpdate and passed to the follower. It is
    /// set to 0.5 when the energy bar empties, and back to 1 by Reastaurar_velocidad or after
    /// eating.
    /// </summary>
    [Range(0f, 1f)]
    [SerializeField]
    private float Velocidad;
    [SerializeField]
    private Transform seguir;
    [SerializeField]
    private Rae Prota;
    [SerializeField]protected animacion_base estado;
    [SerializeField]
    private Transform objetivo_cabeza;
    [SerializeField]
    private GameObject yuka_sombrero;
    [SerializeField]
    private SphereCollider cuerpo;
    [SerializeField]
    private List<AudioClip> sonidos_salto;
    [SerializeField]
    private AudioSource sonidos;


    //variables de movimiento
    [SerializeField]protected mecanicas.Flotar Flotas;
    [SerializeField]protected Seguir_fisico moverse_seguir;
    [SerializeField]protected Girar_personaje Girar;
    [SerializeField]protected Moverse moverse;
    [SerializeField]protected Camaras_a_controlar Camaras;
    [SerializeField]protected Seguit Pies_base;
    [SerializeField]protected Controlar_detectores Detectores;
    /// <summary>
    /// Last floor direction applied by Cambiar_direccion_de_yuka. hp reads it to decide which
    /// velocity axis to keep when movement input stops, and Obtener_direccion returns it.
    /// </summary>
    string Dirigir_piso;
    Vector2 Direccion;
    /// <summary>
    /// Gate for the ray callback installed in Activar_Yukari_jugable. It is cleared after a
    /// direction change and set again 1.5 seconds later by Reactivar_rayo, so one surface cannot
    /// retrigger a change every physics step.
    /// </summary>
    bool Activar_rayo;
    bool rayos_activados;
   
    
    //variables de dialogo
    [SerializeField]private Collider triger;
    [SerializeField] private Canvas Conversacion;
    [SerializeField] private TextMeshProUGUI Dialogos_del_personaje;
    [SerializeField] private TextMeshProUGUI nombre;
    /// <summary>
    /// Dialogue source for the current conversation. Trigger contacts assign it, and it is set back
    /// to null whenever a conversation ends. Every handler that opens a conversation dereferences
    /// it without a check, so a trigger must assign it first.
    /// </summary>
    private Datos Dialogos_elegidos;
    private Activador_yuka Activador;
    private string tipo_de_conversacion;
    /// <summary>
    /// Position in the dialogue list shown on the canvas. It starts at 0 for each conversation and
    /// is also passed to Acciones with the matching action string.
    /// </summary>
    private int indice_dialogo;
    /// <summary>
    /// Static, so these flags are shared by every instance and readable without a reference.
    /// </summary>
    public static bool Siguiente;
    public static bool Hablando;
    private Interfaces_NPC.I_accion Acciones;
    Control_juego control;

    //variables de items y energia.
    public Energia_yukari Ener;
    RippleEffect R;
    bool Es_jugable;
    bool estas_en_el_suelo;
    bool yukari_esta_lejos;
    [SerializeField] protected pausa Pausa_control;
    [SerializeField] protected UnityEngine.UI.Image energia_yukari;
    Comida_generica comida;
    Comida_generica comida_temporal;
    float energia_default;
    bool esta_agotado;
    bool esta_hablando;
    bool se_activo_preguntar;
    /// <summary>
    /// Count, up to four, of overlapping layer-4 volumes the character is inside. Entering sets the
    /// lowest clear flag and leaving clears the highest set one. For two overlapping volumes,
    /// entering both sets coll1 and coll2, and leaving one clears only coll2. The floating target
    /// is released only when coll1 itself is cleared.
    /// </summary>
    bool coll1;
    bool coll2;
    bool coll3;
    bool coll4;
    bool esta_subiendo;

    //variables para aislar y comunicar en escenas a yukari
    [SerializeField] private RawImage senal;
    bool Te_acercaste_para_hablar;
    [SerializeField] private Datos Datos_base;
    float velocidad;
    /// <summary>
    /// The running Siguiente_conversacion coroutine is kept here so that Ignorar and the coroutine
    /// itself can stop it. ciclo_conversar is its loop condition.
    /// </summary>
    IEnumerator I_sig;
    bool ciclo_conversar;
    IEnumerator I_recuperarse;
    IEnumerator I_Ignorar;
    #endregion
    /// <summary>
    /// Energy-drain step called every LateUpdate. It is a no-op until Activar_Yukari_jugable
    /// installs the draining closure, and it goes back to a no-op once energy runs out or control
    /// returns to the follower.
    /// </summary>
    cansa Yuka_cansar = () => { };
    /// <summary>
    /// Extra per-frame behaviour in follower mode. Ir_a_la_cabeza fills it with head-homing
    /// velocity, and contact with a layer-6 trigger or Desactiovarse resets it.
    /// </summary>
    segir funcion = () => { };
    rar fun = (f) => { };
    private delegate void cansa();
    public delegate void rar(int a);
    public delegate void segir();
    void Awake() //metodo para acomodar el control
    {
        control = new Control_juego();

        
        // Stores the stick or keys direction for LateUpdate. Releasing the input calls hp, which
        // resets the eased speed and removes the sideways velocity.
        control.Yukari.moverse.performed += ctx => 
        {
            Direccion = ctx.ReadValue<Vector2>();
        };
        control.Yukari.moverse.canceled += hp;

        // Jumps only while grounded. The action then disables itself until a landing collision in
        // OnCollisionEnter enables it again, so holding or repeating the button cannot stack
        // impulses in the air.
        control.Yukari.Saltar.performed += ctx => 
        {
            if(estas_en_el_suelo)
            {
                fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
                control.Yukari.Saltar.Disable();
            }
        };
        control.Yukari.Saltar.canceled += ctx => {  };

        control.Yukari.conversar.performed += ctx =>
        {

            tipo_de_conversacion = "hablar";
            indice_dialogo = 0;
            Dialogos_elegidos.activar_conversacion(true);
            Dialogos_del_personaje.SetText(Dialogos_elegidos.Devolver_dialogo_colecicon()[indice_dialogo]);
            nombre.SetText(Dialogos_elegidos.Obtener_nombre());
            Conversacion.enabled = true;

            Hablando = true;
            control.Yukari.siguiente.Enable();
            control.Yukari.salir_conversasion.Enable();
            if (Acciones != null)
            {

         Acciones.Accion(indice_dialogo, Dialogos_elegidos.Devolver_accion(indice_dialogo));
            }
            if (I_Ignorar != null)
            {
                StopCoroutine(I_Ignorar);
            }
            I_Ignorar = I_ignorar_NPC();
            StartCoroutine(I_Ignorar);

        };
        control.Yukari.conversar.canceled += ctx => { };

        // Two handlers are attached to siguiente.performed and both run on each press. The first
        // does nothing. The second closes the canvas, disables all three conversation actions,
        // clears the dialogue source and restores the cameras through Camaras.
        control.Yukari.siguiente.performed += ctx => 
        {
        };
        control.Yukari.conversar.canceled += ctx => { };

        control.Yukari.siguiente.performed += ctx => 
        {
            Conversacion.enabled = false;
            Dialogos_elegidos.activar_conversacion(false);
            Hablando = false;
         
            control.Yukari.conversar.Disable();
            control.Yukari.siguiente.Disable();
            control.Yukari.salir_conversasion.Disable();
            Dialogos_elegidos = null;
            Camaras.Desactivar_conversacion();
        };
        control.Yukari.siguiente.canceled += ctx => { };

        // Exits a conversation early. If an action receiver is set, it is told with index 0 and
        // "ig" or "ig adver" depending on tipo_de_conversacion. The receiver is then dropped, so a
        // later conversation needs Asignar_interfaz again.
        control.Yukari.salir_conversasion.performed += ctx => 
        {
            Conversacion.enabled = false;
            indice_dialogo = 0;
            Dialogos_elegidos.activar_conversacion(false);
            Hablando = false;
            if (Acciones != null)
            {

                switch (tipo_de_conversacion)
                {
                    case "hablar":
                        Acciones.Accion(0, "ig");
                        break;
                    case "adver":
                        Acciones.Accion(0, "ig adver");
                        break;
                }

            }
            Acciones = null;
           
           
            control.Yukari.conversar.Disable();
            control.Yukari.siguiente.Disable();
            Dialogos_elegidos = null;
            control.Yukari.salir_conversasion.Disable();
        };

        // Activates the Activador_yuka stored when entering an "amigo" trigger. Releasing the
        // button disables the action and forgets the activator, so each activation needs the
        // character to re-enter that trigger.
        control.Yukari.Activar_Objeto.performed += ctx => 
        {
            if(Activador != null)
            {
                Activador.Activar();
            }
        };
        control.Yukari.Activar_Objeto.canceled += ctx =>
        {
            
            control.Yukari.Activar_Objeto.Disable();
            Activador = null;
        };

        // Takes the food found in OnTriggerEnter, attaches it to this transform, disables its base
        // collider and starts swallowing. Comer applies its effect 0.8 seconds later. The action
        // is disabled in both branches, so another piece of food must be detected before the next
        // use.
        control.Yukari.Comer.performed += ctx =>
        {
         
            if(comida_temporal != null)
            {
                comida = comida_temporal;
                comida.Armar(true);
                comida.Asignar_objetivo(this.gameObject.transform);
                comida.Activar_desactivar_collider_base(false);
             comida.Tragarse_por_yuka();
                Invoke("Comer", 0.8f);
                control.Yukari.Comer.Disable();
            }
            else
            {
                control.Yukari.Comer.Disable();
            }
        };

        // The static event is unsubscribed both inside Posicionerse and in OnDestroy, so the
        // repositioning happens at most once per subscription.
        Yukari_NPC.On_Remplazarse += Posicionerse;


    }

    void Start()
    {
        // Aligns the follower, gravity, turning and movement helpers with the other character's
        // floor direction half a second after Start.
        Invoke("inicio_automatico", 0.5f);

        //se implementa la lambda del control del dector
        Detectores.controlador = () => 
        {
            Detectores.rayo();
        };
        Detectores.N_rayo()[0].Accion_rayo = (a, f) =>
        {

        };
        Detectores.N_rayo()[0].desacer_accion = () =>
        {

        };
        yukari_esta_lejos = false;
        Cargar_escena.On_musica += Cambiar_dialogos;
    }
    private void FixedUpdate() //este metodo es para los fixedupdate: funciones como voltaje, rigidbody, proyectile, etc
    {

        // Ray detection runs on the physics step, and only in player-controlled mode.
        if (Es_jugable)
        {
            Detectores.controlador();
        }

          // Attraction and floating are applied every physics step in both modes. Floating depends
          // on the volume Flotas was given by the trigger callbacks.
          fisicas.atraccion(fisicas.propiedad_fisica());
        Flotas.flotar_en_el_agua(fisicas.propiedad_fisica());
     

    }

    private void LateUpdate()
    {

        // Runs the current drain step before movement, so the frame in which energy hits zero also
        // turns off Es_jugable for the branch below.
        Yuka_cansar();
        if (Es_jugable)
        {
            if (control.Yukari.moverse.IsPressed())
            {
                // Eases the speed toward 20 by 10% of the gap each frame: 0, 2, 3.8, 5.42 and so
                // on. The force passed on is that value times Velocidad, so the top speed is 20
                // when rested and 10 when exhausted.
                velocidad = Mathf.Lerp(velocidad, 20f,0.1f);
                Girar.Girar(fisicas.propiedad_fisica(), Camaras.Obtener_rotacion_camara_yukari(), moverse.Angulo_fuerza_automatico(Direccion));
                moverse.Movimiento(fisicas.propiedad_fisica(), velocidad * Velocidad, moverse.Angulo_fuerza_automatico(Direccion), Camaras.Obtener_rotacion_camara_yukari());
               
            }
        }
        else
        {

            // Follower mode: apply any homing behaviour, then move toward the follow target.
            funcion();
            moverse_seguir.moverse(fisicas.propiedad_fisica(),seguir, Velocidad);
            // Projects a point two units above the character to screen space and places both the
            // signal image and the dialogue bubble from Datos_base there.
            senal.transform.position = Datos_base.devolver_burbuja().position = Camera.main.WorldToScreenPoint(this.transform.position + new Vector3(0 ,2 ,0 ));
            // A screen-space z at or below zero means the point is behind the camera, so the
            // signal is hidden instead of being drawn at a mirrored position.
            if (senal.transform.position.z <= 0)
            {
                senal.enabled = false;
            }
            else
                senal.enabled = true;
           
        }

        

    }

    /// <summary>
    /// Landing responses depend on the other object's layer, tag and the collider's
    /// layerOverridePriority (vista). A recognised ground contact marks the character grounded,
    /// re-enables jumping, plays a random landing clip and adds a small upward impulse, which gives
    /// a bounce on each landing.
    /// </summary>
    private void OnCollisionEnter(Collision other)
    {
        if (Es_jugable)
        {
            int Layer_temporal = other.gameObject.layer;
            string Tag_temporal = other.gameObject.tag;
            // Only priority values listed in the inner switches react, so the same tag can be made
            // inert by changing the collider's override priority.
            int vista = other.collider.layerOverridePriority;
            switch (Layer_temporal)
            {
                case 7:
                    switch (Tag_temporal)
                    {
                        case "plataformas":

                            switch (vista)
                            {
                                case 0:
                                    estas_en_el_suelo = true;
                                    control.Yukari.Saltar.Enable();
                                    fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
                                    sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                                    sonidos.Play();

                                    break;
                                case 1:
                                    estas_en_el_suelo = true;
                                    control.Yukari.Saltar.Enable();
                                    fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
                                    sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                                    sonidos.Play();

                                    break;
                             }

                            break;
                        case "Nube":

                            switch (vista)
                            {
                                case 0:
                                    estas_en_el_suelo = true;
                                    control.Yukari.Saltar.Enable();
                                    fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
                                    sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                                    sonidos.Play();
                                    break;
                               
                             }
                            break;
                        case "suelo":

                            switch (vista)
                            {
                                case 0:
                                    estas_en_el_suelo = true;
                                    control.Yukari.Saltar.Enable();
                                    fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
                                    sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                                    sonidos.Play();

                                    break;

                            }
                            break;

                        case "armas/roca":

                            switch (vista)
                            {
                                case 0:
                                    sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                                    sonidos.Play();
                                    fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);

                                    // For a rock with priority 0, the knock-back and energy loss
                                    // apply only while the rock's material has the _EMISSION
                                    // keyword enabled.
                                    rayos_activados = other.gameObject.GetComponent<MeshRenderer>().material.IsKeywordEnabled("_EMISSION");

                                    if (rayos_activados)
                                    {
                                        fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 10, -15), ForceMode.Impulse);
                                        // Subtracts a fixed 0.1 from the bar. Image.fillAmount is
                                        // clamped to 0 through 1 by Unity, so repeated hits stop
                                        // at 0, and the drain closure then marks the character
                                        // exhausted.
                                        energia_yukari.fillAmount -= 0.1f;
                                    }
                                    break;
                            }
                            break;
                    }
                break;
                // A "palma" contact re-enables jumping and bounces, but it does not set
                // estas_en_el_suelo.
                case 18:
                    switch (Tag_temporal)
                    {

                        case "palma":
                            switch (vista)
                            {
                                case 1:
                                    control.Yukari.Saltar.Enable();
                                    sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                                    sonidos.Play();

                                    fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);

                                    break;
                            }
                        break;
                    }

                    break;

                // Weapon contacts on layer 10 hurt only while Esta_atacando reports true. The bar
                // loses half the weapon's Poder_de_golpe, and the character is pushed up and back
                // in local space.
                case 10:
                    switch (Tag_temporal)
                    {

                        case "armas/palo":
                            switch (vista)
                            {
                                case 1:
                                    Arma_generica a = other.gameObject.GetComponent<Arma_generica>();
                                    if (a != null && a.Esta_atacando())
                                    {
                                        // For example, a Poder_de_golpe of 0.4 removes 0.2 from
                                        // the bar, so five such hits empty a full bar.
                                        energia_yukari.fillAmount -= a.Poder_de_golpe() * 0.5f;
                                        fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 20, -35), ForceMode.Impulse);
                                    }
                                    break;

                            }


                            break;
                        case "armas/roca":
                            switch (vista)
                            {
                                case 1:
                                    sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                                    sonidos.Play();
                                    fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
                                    Arma_generica b = other.gameObject.GetComponent<Arma_generica>();
                                    if (b != null && b.Esta_atacando())
                                    {
                                        energia_yukari.fillAmount -= b.Poder_de_golpe() * 0.5f;
                                        fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 20, -35), ForceMode.Impulse);
                                    }
                                    break;
                            }


                            break;



                    }
                   
                    break;
            }
        }
        else
        {
            // Follower mode only reacts to layer-7 ground with a landing sound and bounce. Of
            // these tags, only "Nube" also sets the grounded state and re-enables jumping.
            int Layer_temporal = other.gameObject.layer;
            string Tag_temporal = other.gameObject.tag;
            switch (Layer_temporal)
            {
                case 7:
                    switch (Tag_temporal)
                    {
                        case "plataformas":

                          
                            sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                            sonidos.Play();
                            fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
                            break;
                        case "suelo":
                            sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                            sonidos.Play();
                            fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
                            break;
                        case "Nube":
                            estas_en_el_suelo = true;
                            control.Yukari.Saltar.Enable();
                            fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
                            sonidos.clip = sonidos_salto[UnityEngine.Random.Range(0, 6)];
                            sonidos.Play();
                            break;

                    }

                    break;
            }
        }
       
       
    }
    /// <summary>
    /// Leaving "plataformas" or "suelo" clears the grounded flag and disables jumping until the
    /// next landing. A "Nube" contact is not handled here.
    /// </summary>
    private void OnCollisionExit(Collision other)
    {
        if (Es_jugable)
        {
            int Layer_temporal = other.gameObject.layer;
            string Tag_temporal = other.gameObject.tag;
            switch (Layer_temporal)
            {
                case 7:
                    switch (Tag_temporal)
                    {
                        case "plataformas":

                            estas_en_el_suelo = false;
                            control.Yukari.Saltar.Disable();
                            break;
                        case "suelo":
                            estas_en_el_suelo = false;
                            control.Yukari.Saltar.Disable();
                           
                            break;

                    }

                    break;
            }

        }
    }

    /// <summary>
    /// Trigger contacts feed the floating, recovery, dialogue, activation and food systems. Each
    /// branch only stores a reference or enables an input action. The actual work happens when the
    /// matching action is performed or a scheduled method runs.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (Es_jugable)
        {
            if (other.gameObject.layer == 4)
            {
                // Sets the lowest clear flag, as described at coll1. When all four are set, a
                // further overlapping volume changes no flag.
                if (!coll1)
                {
                    if (coll2 || coll3 || coll4)
                    {

                    }
                    else
                    {
                        coll1 = true;

                    }

                }
                else if (!coll2)
                {
                    if (coll3 || coll4)
                    {

                    }
                    else
                    {
                        coll2 = true;

                    }

                }
                else if (!coll3)
                {
                    if (coll4)
                    {

                    }
                    else
                    {
                        coll3 = true;

                    }
                }
                else if (!coll4)
                {
                    coll4 = true;
                }


                // Each layer-4 entry hands its transform and tag to Flotas. A "rio" volume also
                // provides its CinemachinePath to Flotas.Elegir_rio.
                if (other.gameObject.tag == "rio")
                {
                    Flotas.Elegir_rio(other.GetComponent<CinemachinePath>());
                }
                Flotas.elegir_agua(other.transform);
                Flotas.elegir_direccion(other.gameObject.tag);

                // If the volume carries a RippleEffect with Son_termales set and the bar is not
                // full, energy starts recovering. The reference is kept in R so that OnTriggerExit
                // can stop recovery.
                R = other.GetComponent<RippleEffect>();
                if (R != null && R.Son_termales)
                {
                    if (Ener.Obtener_energia().fillAmount < 1)
                    {
                        Prota.Revitalizar_yuka();
                        Iniciar_recuperacion();
                    }
                }
                // The flag is cleared, and the velocity zeroed, when leaving the "subirse" volume.
                if (other.CompareTag("subirse"))
                {
                    esta_subiendo = true;
                   
                }
            }
            int L = other.gameObject.layer;
            string T = other.gameObject.tag;
            switch (L)
            {

                case 6:
                    switch (T)
                    {

                        // Skipped while siguiente is enabled, so a conversation already open
                        // through the input actions is not replaced.
                        case "Player":
                           
                            if(!control.Yukari.siguiente.enabled)
                            {
                                Datos datos_jugador = other.GetComponent<Datos>();
                                // The dialogue source is only replaced when no automatic
                                // conversation is running or pending. Otherwise a second character
                                // entering would swap the lines mid-conversation.
                                if (!esta_hablando && !se_activo_preguntar)
                                {
                                    Dialogos_elegidos = datos_jugador;
                                }
                                if (!esta_hablando && datos_jugador != null)
                                {
                                    print("se activo conversacion yuka");
                                    Te_acercaste_para_hablar = true;
                                    if(!esta_hablando && !se_activo_preguntar)
                                    {
                                        se_activo_preguntar = true;
                                        // Hablar runs three seconds later and starts only if the
                                        // character is still close. se_activo_preguntar blocks
                                        // further scheduling until Hablar runs or the conversation
                                        // ends.
                                        Invoke("Hablar", 3f);
                                    }
                                    
                                }
                            }
                            break;

                    }
                    break;
                case 9:
                    switch (T)
                    {
                        case "amigo":
                            // Stores the activator and enables Activar_Objeto. Leaving the trigger
                            // or releasing the button undoes both.
                            Activador = other.gameObject.GetComponent<Activador_yuka>();
                            control.Yukari.Activar_Objeto.Enable();
                            break;
                    }
                    break;
                case 18:
                    switch (T)
                    {

                        case "comida/coco":
                            Comida_generica a = other.GetComponent<Comida_generica>();
                            // Food that is already armed, meaning it is being carried or eaten, is
                            // ignored.
                            if (a != null && Es_jugable && !a.Esta_armado())
                            {
                                print("yukari encontro comida");
                                comida_temporal = a;
                                control.Yukari.Comer.Enable();
                            }

                            break;
                    }
                    break;
                case 2:
                    switch (T)
                    {
                        case "personaje/cabeza":
                           
                                // Same scheduling as the "Player" case, with an additional
                                // requirement that Abierto_a_hablar allows the conversation.
                                Datos datos_cabeza = other.GetComponent<Datos>();
                                if (!esta_hablando && !se_activo_preguntar && !control.Yukari.siguiente.enabled)
                                {
                                    Dialogos_elegidos = datos_cabeza;
                                }
                                if (!esta_hablando && datos_cabeza != null && datos_cabeza.Abierto_a_hablar())
                                {
                                    Te_acercaste_para_hablar = true;
                                    if(!esta_hablando && !se_activo_preguntar)
                                    {
                                        se_activo_preguntar = true;
                                        Invoke("Hablar", 3f);
                                    }
                                }
                            
                            break;
                    }
                    break;
            }
        }
        else
        {

            // The local R declared here shadows the field, so the water branch below uses this.R
            // to reach the RippleEffect field.
            int R = other.gameObject.layer;
            switch (R)
            {
                case 6:
                    // In follower mode, touching a layer-6 trigger clears the follow direction and
                    // the homing behaviour. This stops Ir_a_la_cabeza movement when the target is
                    // reached.
                    moverse_seguir.Elegir_direccion("");
                    funcion = () => { };
                   
                    if (!Es_jugable) 
                    {
                        yukari_esta_lejos = false;

                       
                    }
                    break;
                case 4:

                    if (!coll1)
                    {
                        if (coll2 || coll3 || coll4)
                        {

                        }
                        else
                        {
                            coll1 = true;

                        }
                       
                    }
                    else if (!coll2)
                    {
                        if(coll3 || coll4)
                        {

                        }
                        else
                        {
                            coll2 = true;

                        }
                       
                    }
                    else if (!coll3)
                    {
                        if (coll4)
                        {

                        }
                        else
                        {
                            coll3 = true;

                        }
                    }
                    else if (!coll4)
                    {
                        coll4 = true;
                    }
                   

                    if (other.gameObject.tag == "rio")
                    {
                        Flotas.Elegir_rio(other.GetComponent<CinemachinePath>());
                    }
                    Flotas.elegir_agua(other.transform);
                    Flotas.elegir_direccion(other.gameObject.tag);

                    this.R = other.GetComponent<RippleEffect>();
                    if(this.R != null && this.R.Son_termales)
                    {
                        if (Ener.Obtener_energia().fillAmount < 1)
                        {
                            Prota.Revitalizar_yuka();
                            Iniciar_recuperacion();
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Mirrors OnTriggerEnter. It undoes the floating count, the climbing, recovery, dialogue,
    /// activation and food setup, and restores the follower's direction when leaving a layer-6
    /// trigger in follower mode.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (Es_jugable)
        {
            if (other.gameObject.layer == 4)
            {
                // Clears the highest set flag. Only when coll1 is the last one set is it cleared
                // and Flotas given no volume and an empty direction, so leaving one of several
                // overlapping volumes keeps the character floating.
                if (coll1)
                {
                    if (coll2)
                    {
                        if (coll3)
                        {
                            if (coll4)
                            {
                                coll4 = false;

                            }
                            else
                            {
                                coll3 = false;

                            }
                        }
                        else if (coll4)
                        {

                        }
                        else
                        {
                            coll2 = false;

                        }
                    }
                    else if (coll3)
                    {

                    }
                    else if (coll4)
                    {

                    }
                    else
                    {
                        coll1 = false;

                        Flotas.elegir_agua(null);
                        Flotas.elegir_direccion("");
                    }



                }
                // Leaving "subirse" stops all motion at once. Otherwise, leaving a thermal volume
                // stops recovery and forgets it. Because of the else, a volume tagged "subirse"
                // does not stop recovery here.
                if (other.CompareTag("subirse"))
                {
                    esta_subiendo = false;
                    fisicas.propiedad_fisica().velocity = Vector3.zero;
                }
             else if(R != null && R.Son_termales)
                {
                    if(I_recuperarse != null)
                    {
                        pausar_recuperacion();
                    }
                    R = null;
                }
            }

            //linea para anular triggers vistos desde yukari
            int Layer_Temporal = other.gameObject.layer;
            string Tag_temporal = other.gameObject.tag;

            switch (Layer_Temporal)
            {
                case 6:
                    switch (Tag_temporal)
                    {

                        case "Player":
                            // Clearing this makes a pending Hablar call give up and allow a new
                            // approach to schedule again.
                            Te_acercaste_para_hablar = false;
                            break;
                    }
                    break;
                case 9:
                    switch (Tag_temporal)
                    {
                        case "amigo":
                            Activador = null;
                            control.Yukari.Activar_Objeto.Disable();
                            break;

                        // Passing through an "entrada" trigger resets every movement helper to the
                        // "abajo" direction.
                        case "entrada":

                            Cambiar_direccion_de_yuka("abajo");
                            break;
                    }
                    break;
                case 18:
                    switch (Tag_temporal)
                    {

                        case "comida/coco":
                            // The found food is forgotten only if eating is not in progress. A
                            // held Comer button or a food already being swallowed keeps the
                            // reference for Comer.
                            if (!control.Yukari.Comer.IsPressed() && comida == null)
                            {
                                print("yukari dejo comida");
                                comida_temporal = null;
                                control.Yukari.Comer.Disable();
                            }
                            break;
                    }
                    break;

                case 21:
                    switch (Tag_temporal)
                    {

                        case "palma":
                            Te_acercaste_para_hablar = false;
                        break;
                    }
                    break;
            }
        }
        else
        {
            int L = other.gameObject.layer;
            switch (L)
            {
                case 6:
                    // Leaving the layer-6 trigger hands the follower its stored direction again,
                    // undoing the reset done on entry.
                    moverse_seguir.Elegir_direccion(moverse_seguir.Obtener_direccion());
                    break;

                case 4:
                    if (coll1)
                    {
                        if (coll2)
                        {
                            if (coll3)
                            {
                                if(coll4)
                                {
                                    coll4 = false;
                                }
                                else
                                {
                                    coll3 = false;

                                }
                            }
                            else if( coll4 )
                            {

                            }
                            else
                            {
                                coll2 = false;

                            }
                        }
                        else if(coll3)
                        {

                        }
                        else if (coll4)
                        {

                        }
                        else
                        {
                            coll1 = false;

                            Flotas.elegir_agua(null);
                            Flotas.elegir_direccion("");
                        }
                        
                       
                       
                    }
                    // In follower mode, recovery stops on leaving any layer-4 volume while a
                    // thermal one is stored, even when other volumes still overlap.
                    if (this.R != null && this.R.Son_termales)
                    {
                        if (I_recuperarse != null)
                        {
                            pausar_recuperacion();
                        }
                        R = null;
                    }

                    if (other.CompareTag("subirse"))
                    {
                        fisicas.propiedad_fisica().velocity = Vector3.zero;

                    }

                    break;

                case 234:
                    fun = (a) => { a = 4; };
                    break;
            }
        }
    }
    /// <summary>
    /// Releases the floating target and hides the signal. Disabling the whole Yukari action map
    /// means every action must be re-enabled by its usual trigger or mode switch after the object
    /// is re-enabled.
    /// </summary>
    private void OnDisable()
    {
        Flotas.elegir_agua(null);
        Flotas.elegir_direccion("");
        if (senal != null)
        {
            senal.enabled = false;
        }
        control.Yukari.Disable();
    }
    /// <summary>
    /// Removes the handlers from both static events. Without this, those events would keep
    /// referencing the destroyed component.
    /// </summary>
    void OnDestroy()
    {
        control = null;
        Cargar_escena.On_musica -= Cambiar_dialogos;
        Yukari_NPC.On_Remplazarse -= Posicionerse;
    }

    public Datos devolver_datos()
    {
        return this.Datos_base;
    }

    /// <summary>
    /// Handler for the scene-music event. The sender is cast to string, so a non-string sender
    /// throws InvalidCastException, and a null sender simply matches nothing. Only "puzzle 1"
    /// changes the dialogue set.
    /// </summary>
    public void Cambiar_dialogos(object a, EventArgs e)
    {

        MonoBehaviour.print("yukari cambio los dialogos a la escena: " + a);
        if ((string)a == "puzzle 1")
        {
            Datos_base.Asignar_Dialogo(1);
        }
    }
    public void Aflojar_amigo()
    {

        fisicas.propiedad_fisica().isKinematic = false;
    }
    /// <summary>
    /// Scheduled three seconds after approaching someone. It opens the automatic conversation only
    /// if the character is still near. Otherwise it clears se_activo_preguntar so that the next
    /// approach can schedule another attempt.
    /// </summary>
    public void Hablar()
    {
        if (Te_acercaste_para_hablar)
        {
            esta_hablando = true;
            tipo_de_conversacion = "hablar";
            indice_dialogo = 0;
            Dialogos_elegidos.activar_conversacion(true);
            Dialogos_del_personaje.SetText(Dialogos_elegidos.Devolver_dialogo_colecicon()[indice_dialogo]);
            nombre.SetText(Dialogos_elegidos.Obtener_nombre());
            Conversacion.enabled = true;

            Hablando = true;

            ciclo_conversar = true;
            I_sig = Siguiente_conversacion();
            StartCoroutine(I_sig);



        }
        else
        {
            se_activo_preguntar = false;
        }
    }

    IEnumerator Siguiente_conversacion()
    {
        while (ciclo_conversar)
        {
            yield return new WaitForSeconds(4f);
            indice_dialogo++;
            if (indice_dialogo < Dialogos_elegidos.Devolver_dialogo_colecicon().Count)
            {
                Dialogos_del_personaje.SetText(Dialogos_elegidos.Devolver_dialogo_colecicon()[indice_dialogo]);

                nombre.SetText(Dialogos_elegidos.Obtener_nombre());

            }
            else
            {
                Dialogos_elegidos.activar_conversacion(false);
                indice_dialogo = 0;
                // Closes the canvas and clears both the talking and pending flags, so the next
                // approach can start a new conversation.
                se_activo_preguntar = esta_hablando = Conversacion.enabled = false;

                Dialogos_elegidos = null;
                ciclo_conversar = false;
                esta_hablando = false;

                StopCoroutine(I_sig);
            }
        }
    }

    /// <summary>
    /// Stops the automatic conversation from outside. Dialogos_elegidos must still be set and I_sig
    /// must have been started, since both are used without checks.
    /// </summary>
    public void Ignorar()
    {
        ciclo_conversar = false;
        Conversacion.enabled = false;
        se_activo_preguntar = false;
        esta_hablando = false;
        Dialogos_elegidos.activar_conversacion(false);
        Dialogos_elegidos = null;
        StopCoroutine(I_sig);
    }
    /// <summary>
    /// Applies the swallowed food's resistencia_yukari to the other character and to
    /// energia_default. The drain closure reads energia_default every frame, so after eating the
    /// bar drains at the food's rate. Speed returns to 1, but esta_agotado is left unchanged.
    /// </summary>
    void Comer()
    {
        energia_default = comida.Obtener_variables_comida().resistencia_yukari;
        Prota.cambiar_energia_yukari(comida.Obtener_variables_comida().resistencia_yukari);
        comida.Usarse();
        comida = null;
        Velocidad = 1f;
    }
    /// <summary>
    /// Adds 0.01 every 0.2 seconds by restarting itself while the bar is below 1. From 0.5 it takes
    /// 50 steps, about ten seconds. Each restart stores the new enumerator in I_recuperarse so
    /// pausar_recuperacion can stop the current one.
    /// </summary>
    IEnumerator I_Recuperar_energia()
    {
        yield return new WaitForSeconds(0.2f);
        Ener.Recuperar_energia(0.01f);
        if(Ener.Obtener_energia().fillAmount < 1)
        {
            StopCoroutine(I_recuperarse);
            I_recuperarse = I_Recuperar_energia();
            StartCoroutine(I_recuperarse);
        }
    }

    /// <summary>
    /// Stops any recovery already running before starting a new one, so re-entering a thermal
    /// volume does not run two recovery loops at the same time.
    /// </summary>
    public void Iniciar_recuperacion()
    {
        if(I_recuperarse != null)
        {
            StopCoroutine(I_recuperarse);
        }
        I_recuperarse = I_Recuperar_energia();
        StartCoroutine(I_recuperarse);
    }

    public void pausar_recuperacion()
    {
        if(I_recuperarse != null) 
            StopCoroutine(I_recuperarse);
    }
    /// <summary>
    /// Turns the body into a trigger and switches the animator to state 1. The follower is replaced
    /// by homing toward objetivo_cabeza, which runs from LateUpdate in follower mode.
    /// </summary>
    public void Ir_a_la_cabeza()
    {
        cuerpo.isTrigger = true;
        estado.Obtener_estado().SetInteger("estado", 1);
        moverse_seguir.Elegir_direccion("");
        funcion = () =>
        {
            // The velocity is proportional to the remaining distance, so movement slows near the
            // target. At 2 units away with Velocidad 1, the speed is 4. A layer-6 trigger contact
            // stops it.
            fisicas.propiedad_fisica().velocity = (this.objetivo_cabeza.position - this.transform.position) * (Velocidad + 1f);
        };
    }

    /// <summary>
    /// Undoes Ir_a_la_cabeza. It restores the collider, follower direction, artificial gravity and
    /// animator state, then hides this object and shows the hat object.
    /// </summary>
    public void Desactiovarse()
    {
        cuerpo.isTrigger = false;
        funcion = () => { };
        moverse_seguir.Elegir_direccion(moverse_seguir.Obtener_direccion());
        fisicas.activar_gravedad_artificial_variable(moverse_seguir.Obtener_direccion());
        estado.Obtener_estado().SetInteger("estado", 0);
        this.gameObject.SetActive(false);
        yuka_sombrero.SetActive(true);
        
    }
    
    /// <summary>
    /// Applies one floor direction to the follower, artificial gravity, ground rotation, movement
    /// and floating. The feet are only rotated while the character is playable. "salida" is mapped
    /// to "abajo", and unrecognised strings change nothing.
    /// </summary>
    public void Cambiar_direccion_de_yuka(string a)
    {
        switch (a)
        {
            case "frente":
                moverse_seguir.Elegir_direccion(a);
                fisicas.activar_gravedad_artificial_variable(a); Dirigir_piso = a;
                Girar.Girar_en_suelo(a);
                moverse.cambiar_direccion(a);
                if (Es_jugable)
                {
                    Pies_base.Girar(a);
                }
                Flotas.Establecer_direccion(a);
                break;
            case "atras":
                moverse_seguir.Elegir_direccion(a);
                fisicas.activar_gravedad_artificial_variable(a);
                Dirigir_piso = a;
                Girar.Girar_en_suelo(a);
                moverse.cambiar_direccion(a);
                if (Es_jugable)
                {
                    Pies_base.Girar(a);
                }
                Flotas.Establecer_direccion(a);
                break;
            case "derecha":
                moverse_seguir.Elegir_direccion(a);
                fisicas.activar_gravedad_artificial_variable(a);
                Dirigir_piso = a;
                Girar.Girar_en_suelo(a);
                moverse.cambiar_direccion(a);
                if (Es_jugable)
                {
                    Pies_base.Girar(a);
                }
                Flotas.Establecer_direccion(a);
                break;
            case "izquierda":
                moverse_seguir.Elegir_direccion(a);
                fisicas.activar_gravedad_artificial_variable(a);
                Dirigir_piso = a;
                Girar.Girar_en_suelo(a);
                moverse.cambiar_direccion(a);
                if (Es_jugable)
                {
                    Pies_base.Girar(a);
                }
                Flotas.Establecer_direccion(a);
                break;
            case "abajo":
                moverse_seguir.Elegir_direccion(a);
                fisicas.activar_gravedad_artificial_variable(a);
                Girar.Girar_en_suelo(a);
                moverse.cambiar_direccion(a);
                Dirigir_piso = a;
                if (Es_jugable)
                {
                    Pies_base.Girar(a);
                }
                Flotas.Establecer_direccion(a);
                break;
            case "arriba":
                moverse_seguir.Elegir_direccion(a);
                fisicas.activar_gravedad_artificial_variable(a);
                Dirigir_piso = a;
                Girar.Girar_en_suelo(a);
                moverse.cambiar_direccion(a);
                if (Es_jugable)
                {
                    Pies_base.Girar(a);
                }
                Flotas.Establecer_direccion(a);
                break;
            
            case "salida":
                moverse_seguir.Elegir_direccion("abajo");
                fisicas.activar_gravedad_artificial_variable("abajo");
                Dirigir_piso = "abajo";
                Girar.Girar_en_suelo("abajo");
                moverse.cambiar_direccion("abajo");
                if (Es_jugable)
                {
                    Pies_base.Girar("abajo");
                }
                Flotas.Establecer_direccion("abajo");
                break;
        }
    }

    /// <summary>
    /// Handler for the static replacement event. The sender must be a boxed Vector3, otherwise the
    /// unboxing cast throws. It unsubscribes itself, so only the first event moves the character.
    /// </summary>
    public void Posicionerse(object a, EventArgs e)
    {
        transform.position = (Vector3)a;
        Yukari_NPC.On_Remplazarse -= Posicionerse;
    }
    /// <summary>
    /// Receiver told about dialogue actions and exits. The handlers that close a conversation set
    /// it back to null, so it must be assigned again for each conversation.
    /// </summary>
    public void Asignar_interfaz(I_accion a)
    {
        this.Acciones = a;
    }
    /// <summary>
    /// Timeout for player-started conversations. After 20 seconds it closes the canvas and disables
    /// the conversation actions. An action receiver, if still set, is told with index 0 and "ig".
    /// </summary>
    IEnumerator I_ignorar_NPC()
    {
        yield return new WaitForSeconds(20);

     Conversacion.enabled = false;
        control.Yukari.siguiente.Disable();
        control.Yukari.conversar.Disable();
        control.Yukari.salir_conversasion.Disable();
        this.indice_dialogo = 0;
        if(Dialogos_elegidos != null)
        Dialogos_elegidos.activar_conversacion(false);
        Hablando = false;

        if (Acciones != null)
        {

            Acciones.Accion(0, "ig");
        }
        Acciones = null;
    }

    /// <summary>
    /// Undoes exhaustion so that Activar_Yukari_jugable will take control again.
    /// </summary>
    public void Reastaurar_velocidad()
    {
        Velocidad = 1F;
        esta_agotado = false;
    }

    /// <summary>
    /// Switches to player control unless the character is exhausted. It retargets the camera,
    /// enables moving and jumping, installs the ray callback, and starts the drain using the other
    /// character's current energy value as the rate.
    /// </summary>
    public void Activar_Yukari_jugable()
    {
        if (!esta_agotado)
        {
            senal.enabled = false;
            Camaras.reemplazar_objetivo_base(this.transform);
            yukari_esta_lejos = Activar_rayo = Es_jugable = true;
            control.Yukari.moverse.Enable();
            control.Yukari.Saltar.Enable();


            // A ray hit reporting 9 as its second argument changes the floor direction to the
            // string it reports. The gate then stays closed for 1.5 seconds.
            Detectores.N_rayo()[0].Accion_rayo = (a, f) =>
            {
                if (Activar_rayo)
                {
                    if(f == 9)
                    {
                        Cambiar_direccion_de_yuka(a);
                        Activar_rayo = false;
                        Invoke("Reactivar_rayo", 1.5f);
                    }
                    
                }
            };
            Detectores.N_rayo()[0].desacer_accion = () =>
            {

            };

            energia_default = Prota.obtener_energia_yukari();
   
            // Each frame removes energia_default × deltaTime × 5 from the bar. With a rate of 0.02
            // at 60 fps, that is about 0.00167 per frame or 0.1 per second, so a full bar lasts
            // ten seconds. At zero, control returns to the main character at half speed and the
            // step replaces itself with a no-op, so this runs once.
            Yuka_cansar = () => 
            {
                if(energia_yukari.fillAmount <= 0)
                {
                    esta_agotado = true;
                    Prota.Cansar_yukari();
                    Pausa_control.Retomar_control_principal();
                    Velocidad = 0.5f;
                    Es_jugable = false;
                    Yuka_cansar = () => { };
                }
                else
                {
                    energia_yukari.fillAmount -= energia_default * (Time.deltaTime * 5);
                }
               
            };

        }
        else
        {
            // When exhausted, no control is taken. Two seconds later control is handed back to the
            // main character, and draining stays off.
            Invoke("Reactivar_rea", 2f);
            Yuka_cansar = () => { };
        }
       
    }
    void Reactivar_rea()
    {
        Pausa_control.Retomar_control_principal();
    }
  
    /// <summary>
    /// Returns to follower mode. It shows the signal, clears homing and draining, disables moving
    /// and jumping, gives a small upward impulse, and blanks the ray callbacks so detections stop
    /// steering.
    /// </summary>
    public void Activar_yukari_automatico()
    {
        senal.enabled = true;
        funcion = () => { };
        Yuka_cansar = () => { };
        moverse_seguir.Elegir_direccion("");
        Activar_rayo = Es_jugable = false;
        control.Yukari.moverse.Disable();
        control.Yukari.Saltar.Disable();
        fisicas.propiedad_fisica().AddRelativeForce(new Vector3(0, 5, 0), ForceMode.Impulse);
        Detectores.N_rayo()[0].Accion_rayo = (a, f) =>
        {

        };
        Detectores.N_rayo()[0].desacer_accion = () =>
        {

        };
    }

    void Reactivar_rayo()
    {
        Activar_rayo = true;
    }
    public bool Yukari_jugable()
    {
        return Es_jugable;
    }

    public string Obtener_direccion()
    {

        return Dirigir_piso;
    }

    /// <summary>
    /// Set to true when player control starts, and back to false when a layer-6 trigger is touched
    /// in follower mode.
    /// </summary>
    public bool yukari_se_alejo()
    { 
    return yukari_esta_lejos;
    }

    void inicio_automatico()
    {
        moverse_seguir.Elegir_direccion(Prota.Devolver_direccion());
        fisicas.activar_gravedad_artificial_variable(Prota.Devolver_direccion());
        Girar.Girar_en_suelo(Prota.Devolver_direccion());
        moverse.cambiar_direccion(Prota.Devolver_direccion());
    }

    /// <summary>
    /// These callbacks come from I_jugador_cerca. In follower mode the signal is hidden while the
    /// player is near and shown once out of range. In player mode neither callback has any effect.
    /// </summary>
    public void Esta_cerca(GameObject generico)
    {
        if (!Es_jugable)
        {
            senal.enabled = false;

        }
    }
    public void Fuera_de_alcance()
    {
        if (!Es_jugable)
        {
            senal.enabled = true;
        }
    }

    /// <summary>
    /// Called when movement input is released. It resets the eased speed and keeps only the
    /// velocity component along the current floor axis. For "abajo", (3, -2, 1) becomes (0, -2, 0),
    /// so falling continues but sliding stops.
    /// </summary>
    void hp(InputAction.CallbackContext ctx)
    {
        velocidad = 0;
        switch (Dirigir_piso)
        {
            case "frente":
                fisicas.propiedad_fisica().velocity = new Vector3(0, 0, fisicas.propiedad_fisica().velocity.z);
                break;
            case "atras":
                fisicas.propiedad_fisica().velocity = new Vector3(0, 0, fisicas.propiedad_fisica().velocity.z);
                break;
            case "derecha":
                fisicas.propiedad_fisica().velocity = new Vector3(fisicas.propiedad_fisica().velocity.x, 0, 0);
                break;
            case "izquierda":
                fisicas.propiedad_fisica().velocity = new Vector3(fisicas.propiedad_fisica().velocity.x, 0, 0);
                break;
            case "arriba":
                fisicas.propiedad_fisica().velocity = new Vector3(0, fisicas.propiedad_fisica().velocity.y, 0);
                break;
            case "abajo":
                fisicas.propiedad_fisica().velocity = new Vector3(0, fisicas.propiedad_fisica().velocity.y, 0);
                break;
            case "salida":
                fisicas.propiedad_fisica().velocity = new Vector3(0, fisicas.propiedad_fisica().velocity.y, 0);
                break;
        }
    }
}
