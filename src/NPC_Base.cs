/*
 * Runs one AI character's behaviour in Unity, with the tipo_de_npc value picking a separate branch
 * in most methods. FixedUpdate and LateUpdate pass control to whichever state object sits in
 * Estado_Base (neutral, move or climb), and almost every method moves the character between states
 * by swapping that field and calling Enter_State. Outside input comes from detector relays
 * (Detectar_trigger, Salir_trigger, Esta_cerca) and from static events on Rae,
 * Sistema_de_dia_noche, arbusto and Comida_generica, whose int or list senders pick a case. A
 * large set of shared bool flags decides which reaction is allowed at any moment. OnEnable wires
 * states, hit zones and subscriptions through Iniciar_npc before Start runs, and OnDisable and
 * OnDestroy remove those subscriptions.
 */
using System;
using System.Collections;
using System.Threading.Tasks;
using Cinemachine;
using estados_plantilla.NPC_Bases;
using interfaces_usuario;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using Random = System.Random;
using Task = System.Threading.Tasks.Task;
using Interfaces_NPC;
using Interfaces_NPC.Mecanicas_NPCs;
using TMPro;
using UnityEngine.Animations.Rigging;
using UnityEngine.Splines;
using UnityEngine.UI;




public class NPC_Base : MonoBehaviour, Interfaces_NPC.I_Proteger, Interfaces_NPC.I_Dar_datos, Interfaces_NPC.I_variables, Interfaces_NPC.I_morir,
    Interfaces_NPC.I_IA_acciones, Interfaces_NPC.I_flotar_agua, Interfaces_NPC.I_Cambiar_direccion, Interfaces_NPC.I_lastimarse, Interfaces_NPC.I_jugador_cerca,
    Interfaces_NPC.I_cabeza, Interfaces_NPC.I_Cortar_planta, Interfaces_NPC.I_tomar_objeto, Interfaces_NPC.I_saltar, I_subir_orilla, I_mirar, Interfaces_NPC.I_guardar,
    Interfaces_NPC.I_acciones_trigger_npc,Interfaces_NPC.I_manos,Interfaces_NPC.I_disparo
{
    /// <summary>
    /// Picks the branch that most switch statements below run. The fish and cow branches of
    /// Iniciar_npc skip the hit-zone and weapon wiring that the three humanoid kinds get, so
    /// members that use those parts only act for humanoids.
    /// </summary>
    public enum tipo_de_npc { humano, gigente_medio, gigante_alto, pez, vaca }

    /// <summary>
    /// new tipo_de_npc() gives the enum's zero value, which is humano, so an NPC left unset in the
    /// inspector behaves as a human.
    /// </summary>
    public tipo_de_npc Tipo_de_Personaje = new tipo_de_npc();
    public atributos_de_objetos.Estado_de_animo animo;
    public animaciones_base.Animaciones_automaticas Estado;
    /// <summary>
    /// Iniciar_npc passes this field by ref to every entry in Zonas_golpes, so all hit zones work
    /// on the same health field.
    /// </summary>
    private NPC_Vida_base Vida = new NPC_Vida_base();
    public atributos_de_objetos.ObjetoManipulable Objeto_fisico;
    public Huesos huesos;
    /// <summary>
    /// Order matters. Entry 0 is treated as the foot detector: devolver_detector_pie returns it,
    /// and the water and repositioning calls are sent only to it.
    /// </summary>
    [SerializeField] private List<Zonas_de_golpes_NPC> Zonas_golpes;
    /// <summary>
    /// Guard for Saltar and Saltar_caida, so a jump schedules its delayed re-aim only once until
    /// Reestablecer_objetivo sets it back to true.
    /// </summary>
    private bool ciclo = true;

    [SerializeField] private GameObject objetivo_a_proteger;
    /// <summary>
    /// Every hand in the list is switched on in Atacar_con_manos, but Atacar_mano and
    /// No_atacar_mano only use the first one.
    /// </summary>
    [SerializeField] private List<Manos> mano;
    /// <summary>
    /// Index 0 holds weapons and non-fish food (adhesions "arma" and "pared"), index 1 holds rocks
    /// ("roca") and is the one released in Soltar_mano and Soltar_arma, so the list needs at least
    /// two entries.
    /// </summary>
    [SerializeField] private List<Aderirse> pegarse;
    [SerializeField] private Pies pie;
    [SerializeField] private Pies pie_izq;
    [SerializeField] Datos Datos_principales;
    [SerializeField] protected mecanicas.Flotar flotar;
    private Transform agua_entrada;
    public movimientos.Seguir_fisico moverse_seguir;
    [SerializeField] protected movimientos.Moverse Movimiento;

    /// <summary>
    /// The three state instances are created once and reused, and Estado_Base always points to one
    /// of them or is null.
    /// </summary>
    public estados_plantilla.NPC_Bases.Estado_neutro Estado_Neutro = new estados_plantilla.NPC_Bases.Estado_neutro();
    public estados_plantilla.NPC_Bases.Estado_moverse Estado_Mover = new estados_plantilla.NPC_Bases.Estado_moverse();
    public estados_plantilla.NPC_Bases.Estado_escalar Estado_Escalar = new estados_plantilla.NPC_Bases.Estado_escalar();
    /// <summary>
    /// Counts provocations in Proteger_arbol. It is compared with cantidad_tolerancia and is never
    /// reset, so once the threshold is passed any later call triggers at once.
    /// </summary>
    private sbyte var = 0;

    /// <summary>
    /// Number of tolerated provocations. With 0 the first call to Proteger_arbol triggers, because
    /// 0 &gt; -1.
    /// </summary>
    [SerializeField]
    private sbyte cantidad_tolerancia = 0;
    /// <summary>
    /// Set through Mantener_conversacion. When false, Fuera_de_alcance only unsubscribes and leaves
    /// any running conversation alone.
    /// </summary>
    private bool se_puede_ignorar = true;
    
    [SerializeField]
    protected Mirar Mira_acciones;

    public static event EventHandler On_progreso;


    private bool escalar=false;
    private bool esta_escalando=false;
    private bool Conexion = false;
    private bool esta_pisando=false;
    private bool esta_libre=false;
    private bool pared_cerca=false;

    private bool sospecha = false;
    /// <summary>
    /// Number of hidden-noise events tolerated before discovery. It is rerolled to 1–4 by
    /// Next(1,5), whose upper bound is exclusive.
    /// </summary>
    private sbyte te_descubrio = 0;
    private bool camina_por_lineas;
    private Random dato_random = new Random();
    /// <summary>
    /// Fish grabbed in Agarrar_comida. Soltar_comida drops them and permitir_tomar_comida unlocks
    /// them and empties the list.
    /// </summary>
    private List<Comida_generica> peces_atrapados = new List<Comida_generica>();

    [Tooltip("activa o desactiva el poder caminar por paredes")]
    [SerializeField] private bool Aretes_activados = false;

    public bool Seguir_personaje = false;
    /// <summary>
    /// Set once a chase or protect target has been taken. It blocks a second registration in
    /// Perseguir_a_rea and proteger_instantaneo, and Segir_personaje flips it instead of setting
    /// it.
    /// </summary>
    private bool Objetivo_registrado = false;

    public estados_plantilla.NPC_Bases.Estado_generico_base Estado_Base;
    private Interfaces_NPC.I_entrar_punto Puntos_acciones;

    [SerializeField] List<MonoBehaviour> companeros;
    public bool Quiere_pelear = false;
    bool tipo_de_golpe = false;

    /// <summary>
    /// One of "", "abajo", "arriba", "derecha", "izquierda", "frente", "atras", "salida", or the
    /// temporary "subir". The jump and antigravity switches read it to pick an axis.
    /// </summary>
    public string Direccion_original;
    /// <summary>
    /// Holds the previous direction while Activar_seguir has replaced Direccion_original with
    /// "subir". Desactivar_seguir copies it back.
    /// </summary>
    public string direccion_temporal;

    private bool esta_golpeando = false;
    bool Enemigo_cerca = false;
    bool volver_a_pegar = false;
    /// <summary>
    /// Holds both the current weapon reference and an armed flag. SerializeReference lets Unity
    /// serialize the interface-typed value as its concrete class.
    /// </summary>
    [SerializeReference] public Interfaces_NPC.I_tomar_arma arma = new Interfaces_NPC.Tomar_arma();
    private bool Nadar_activado = false;
    bool seguir_yuka = false;

    [SerializeField] private bool Subir_pared = false;
    [SerializeField] private bool Seguir_Rea = false;
    bool se_sumerje = false;

    [SerializeField] private int numero_de_mision = 0;
    [Tooltip("la colicion a la hablar")]
    [SerializeField] private Collider collider_hablar;
    [Tooltip("colicion de pelea")] [SerializeField]
    private Collider collider_pelea;

    /// <summary>
    /// Gate for the fish flee and the dodge cases in Reaccionar. It is cleared when a reaction
    /// fires and set again by a delayed Volver_a_reaccionar or Activar_reaccion.
    /// </summary>
    bool Reaccion = false;
    /// <summary>
    /// Delay in seconds passed to Invoke before a dodge is re-armed.
    /// </summary>
    [SerializeField] [Range(0, 50)] private sbyte tiempo_de_reaccion = 0;


    public Transform curva;
    public Transform curva_barda;//la curva a la que el npc va a dar saltos
    /// <summary>
    /// Transform that Activar_seguir moves to the start of a climb-over. Iniciar_npc and
    /// Entrar_agua point it at curva.
    /// </summary>
    private Transform curva_base;
    public Seguir_fisicas seguir;
    public SplineAnimate punto_de_la_curva;
    public SplineAnimate punto_saltar_barda;
    /// <summary>
    /// Active spline animation. Subir_automatico, No_subir and Entrar_agua replace it with
    /// punto_de_la_curva, so after the first climb-over the inspector value is no longer used.
    /// </summary>
    [SerializeField] private SplineAnimate Animacion_de_la_curva;
    [SerializeField] Transform punto_automatico;

    bool subirse = false;

    bool Objetivo_en_el_agua = false;
    
    [SerializeField]
    public Controlar_detectores Detectores;
    /// <summary>
    /// Last wall angle computed by a ray hit. The desacer_accion delegates reuse it, so a move
    /// without a fresh hit keeps the previous orientation.
    /// </summary>
    private float angulo = 0;
    public Vector2 direccion;
    [SerializeField] protected Girar_personaje _girar;
    [SerializeField] public MonoBehaviour I_Acciones;
    private Interfaces_NPC.I_accion Acciones_conversar;
    /// <summary>
    /// Taken from I_Acciones in Iniciar_npc. When it is null, neither the hourly subscription nor
    /// its removal in OnDisable happens.
    /// </summary>
    private I_Acciones_hora Acciones_por_hora;

    [SerializeField] private bool fuera_del_agua = false;

    [SerializeField] protected Interfaces_NPC.Mecanicas_NPCs.Tomar_roca Levantar;
    [SerializeField]
    private List<Transform> Objetos_a_desparentar;
    [SerializeField] private Rig ojoR;
    [SerializeField] private Rig ojoL;
    [SerializeField] private Collider subir_caer;
    [SerializeField] private Collider subir_agua;
    [SerializeField] private Detector_orilla orilla;
    [SerializeField] protected prendas ropa;

    //Planta
    bool cortar_fruta = false;
    bool arbol_cerca = false;

    /// <summary>
    /// Extra upward velocity change added along the body's local up axis in every jump method.
    /// </summary>
    [SerializeField] [Range(1, 1000)] private int fuerza_salto = 0;
    Comida_generica comida;
    bool personaje_cerca = false;
    /// <summary>
    /// Units of food left. Cumplir_recoleccion and Guardar_evento count it down, and Guardar_evento
    /// may set it to -1 to mark it exhausted.
    /// </summary>
    [SerializeField] [Range(0, 50)] private sbyte cantidad_comida = 0;

    [SerializeField] string id_evento;

    /// <summary>
    /// While true, a medium giant picks up coconuts it touches. Cumplir_recoleccion clears it when
    /// the food runs out.
    /// </summary>
    [SerializeField] bool esta_pesacndo = false;

    private Interfaces_NPC.I_Acciones_mision mision;
    [SerializeField] private List<MonoBehaviour> script_mision;
    [SerializeField] private ConstantForce fuerza_antigravedad;
    /// <summary>
    /// When true, Cambiar_direccion also turns the antigravity force to the new direction.
    /// </summary>
    private bool Gravedad_destruida = false;
    private bool Esta_subiendo = false;
    [SerializeField] private Planta_generica arbol;
    [SerializeField] private Telequinesis manipulacion;
    bool camina_linea = false;
    private bool Rea_cerca = false;
    [SerializeField] private ParticleSystem burbujas;
    /// <summary>
    /// All three telekinesis flags must line up in Detectar_trigger: tiene_telequinesis allows it,
    /// levitara_objeto asks for it, and telequinesis_activado must still be false.
    /// </summary>
    [SerializeField] private bool tiene_telequinesis = false;
    bool telequinesis_activado = false;
    bool levitara_objeto = false;
    [SerializeField] private Rig mano_controlador;
    [SerializeField] private Transform objetivo_mano;
    /// <summary>
    /// Disparar_telequinesis aims at this transform's position. Asignar_punto_a_disparar sets it,
    /// with objetivo_estandar used when it is given null.
    /// </summary>
    Transform objetivo_disparar;
    [SerializeField] Transform objetivo_estandar;
    [SerializeField] private Transform punto_telequinesis;
    /// <summary>
    /// The telekinesis object currently held. esta_levantando_objeto reports whether it is
    /// non-null.
    /// </summary>
    private Telequinesis te;
    /// <summary>
    /// Set by Capturado. It stops the fish flee in OnTriggerEnter.
    /// </summary>
    private bool atrapado = false;

    /// <summary>
    /// One-shot flag set through Entregar_arma and used up by the next stick a medium giant
    /// touches.
    /// </summary>
    private bool Dar_arma = false;
    private bool esta_saltando = false;

    [SerializeField] private Progresion progre;
    
    /// <summary>
    /// True while a rock is held by adhesion index 1 and ready for lanzar_objeto.
    /// </summary>
    bool tiene_roca = false;

    [SerializeField] private Coleccion_Sonido sonidos_golpes;

    [SerializeField] private AudioSource golpes_recibidos;

    [SerializeField] private ParticleSystem sangre;

    private IEnumerator I_ciclo_animacion;
    [SerializeField]
    private List<Collider> colisiones;
    
    [SerializeField] private Collider coll_agarrar;
    [SerializeField] private TwoBoneIKConstraint mano_derecha;
    [SerializeField] private Transform punto_derecho;
    [SerializeField] private Gancho gancho_derecho;

    private IEnumerator I_Neutrar;
    /// <summary>
    /// Starts at 1 and is negated by Cambiar_esquiva, so it alternates 1, -1, 1.
    /// Devolver_direccion_esquivada hands this sign out.
    /// </summary>
    [Range(-2, 2)] private int movimiento_esquivado = 1;

    // Start is called before the first frame update
    private void Start()
    {
        // Unity runs OnEnable, and so Iniciar_npc, before Start on first activation. This line
        // sets the neutral state again after that setup.
        Estado_Base = Estado_Neutro;
    }

    private void FixedUpdate()
    {
        // Each physics step is handed to the current state. The null-conditional skips it while no
        // state is set.
        Estado_Base?.Fixed_State(this);
        // mision stays null until Elegir_mision, so the mission hook is skipped until then.
        Obtener_mision()?.Accion_caminar();
        // Attraction is applied before floating on the same Rigidbody in every physics step.
        Objeto_fisico.atraccion(Objeto_fisico.propiedad_fisica());
        flotar.flotar_en_el_agua(Objeto_fisico.propiedad_fisica());
    }

    private void LateUpdate()
    {
        // LateUpdate runs after animation is evaluated, so the state's late step and the head-look
        // and bubble work in Mover_Dialogos_burbuja see the final pose of the frame.
        Estado_Base?.Late_Update_State(this);
        Mover_Dialogos_burbuja();
    }

    /// <summary>
    /// Handles a collider reported by one of the character's detectors. Each `when` guard makes a
    /// layer match only together with the expected tag, so the same layer can lead to different
    /// actions by tag.
    /// </summary>
    public void Detectar_trigger(Collider other)
    {
        switch (Tipo_de_Personaje)
        {
            case tipo_de_npc.humano:
                // For humans the mission is told before the layer check, whatever the collider is.
                Obtener_mision()?.Rea_cerca();
                Obtener_mision()?.Yukari_cerca();
                {
                    GameObject objeto = other.gameObject;
                    switch (objeto.layer)
                    {
                        // Perseguir_a_rea runs first so a target can be registered, then
                        // Golpear_Rea, which only strikes while Quiere_pelear is true.
                        case 6 when (objeto.CompareTag("Player")):
                            personaje_cerca = true;
                            Perseguir_a_rea(other.gameObject);
                            Golpear_Rea();
                            break;
                        // The same "palma" tag routes to tree climbing on layer 18 and to wall
                        // climbing on layer 8.
                        case 18 when (objeto.CompareTag("palma")):
                            Escalar_arbol(other);
                            break;
                        case 8 when (objeto.CompareTag("palma")):
                            Escalar_paredes(other);
                            break;
                        case 10 when (objeto.CompareTag("armas/palo")):
                        {
                            Arma_generica arma_nueva;
                            arma_nueva = other.GetComponent<Arma_generica>();
                            // Only colliders with layerOverridePriority 1 that carry an
                            // Arma_generica are taken. Other sticks are ignored.
                            if (other.layerOverridePriority == 1 && arma_nueva != null)
                            {
                                // Both the stick and this character must be unarmed. Soltar_arma
                                // keeps arma.esta_armado true for 10 s, which blocks an instant
                                // pickup again.
                                if (!arma_nueva.esta_armado() & !arma.esta_armado)
                                {
                                    // Every hit zone learns which weapon is in use before the
                                    // weapon is equipped.
                                    foreach (var t in Zonas_golpes)
                                    {
                                        t.Asignar_arma_usada(arma_nueva);
                                    }

                                    arma.arma = arma_nueva;
                                    arma.arma.Equipar(true);
                                    arma.Tomar_arma(arma_nueva, Datos_principales);
                                    arma.esta_armado = true;
                                    arma.arma.Quien_tomo("npc");
                                    arma.arma.Activar_tipo_collider(true);
                                    // The hand adheres 1.2 s later through Activar_mano_arma,
                                    // after the weapon's own equip calls.
                                    Invoke(nameof(Activar_mano_arma), 1.2f);
                                    arma_nueva = null;
                                }
                                else
                                {
                                    arma_nueva = null;
                                }
                            }
                        }
                            break;
                    }

                    break;
                }
            case tipo_de_npc.gigente_medio:
            {
                Obtener_mision()?.Rea_cerca();
                Obtener_mision()?.Yukari_cerca();

                GameObject objeto = other.gameObject;
                switch (objeto.layer)
                {
                    
                    // Bridges on layers 7 and 9 and palms on layer 18 match here only to do
                    // nothing for this kind, so they never reach a later case.
                    case 7 when (objeto.CompareTag("Puente")):
                    case 9 when (objeto.CompareTag("Puente")):
                    case 18 when (objeto.CompareTag("palma")):
                        break;
                    case 6 when (objeto.CompareTag("Player")):
                    {
                        personaje_cerca = true;
                        Perseguir_a_rea(other.gameObject);
                        Golpear_Rea();
                        // A medium giant turns its head toward the player only while its data says
                        // it is open to talk.
                        if (Datos_principales.Abierto_a_hablar())
                        {
                            Mirar(other.gameObject);
                        }

                        break;
                    }

                    case 8 when (objeto.CompareTag("palma")):
                    {
                        Telequinesis telequinesis = other.GetComponent<Telequinesis>();
                        // The object must have a Telequinesis component that is not taken by
                        // someone else. On success the object is marked taken, pointed at
                        // punto_telequinesis, and the hand rig is fully weighted.
                        if (telequinesis != null && tiene_telequinesis && !telequinesis_activado && levitara_objeto &&
                            !telequinesis.ocupado())
                        {
                            te = telequinesis;
                            telequinesis_activado = true;
                            te.ocupar(true);
                            te.Asignar_objetivo(punto_telequinesis);
                            te.aflojar_objeto(false, "npc");
                            te.enabled = true;
                            mano_controlador.weight = 1;
                        }

                        break;
                    }
                    // Coconuts are only grabbed while esta_pesacndo is set.
                    case 18 when (objeto.CompareTag("comida/coco")):
                        if (esta_pesacndo)
                        {
                            Agarrar_comida(other.GetComponent<Comida_generica>());
                        }
                        break;
                    case 10 when (objeto.CompareTag("armas/palo")):
                        // The stick is made dynamic, sent to the hand without arming it, and
                        // Desarmar drops it 3 s later.
                        if (Dar_arma)
                        {
                            Dar_arma = false;
                            other.attachedRigidbody.isKinematic = false;
                            arma.arma = other.GetComponent<Arma_generica>();
                            arma.arma.Asignar_Datos(Datos_principales);
                            arma.arma.Dirigirse_a_mano_sin_armar();
                            Invoke(nameof(Desarmar), 3);
                        }
                        break;
                    case 10 when (objeto.CompareTag("armas/roca")):
                        // If the rock is already armed by someone else, the reference is cleared
                        // again so arma.arma is still null afterwards.
                        if (arma.arma == null && !tiene_roca && Quiere_pelear)
                        {
                            arma.arma = other.GetComponent<Arma_generica>();
                            if (!arma.arma.esta_armado())
                            {
                                arma.arma.Equipar(true);
                                arma.arma.Asignar_Datos(Datos_principales);
                                pegarse[1].Elegir_adesion("roca");
                                pegarse[1].activador(true);
                                arma.arma.Dirigirse_a_mano_temporal();
                                tiene_roca = true;
                            }
                            else
                            {
                                arma.arma = null;
                            }
                        }
                        break;
                }

                break;
            }
            case tipo_de_npc.gigante_alto:
            {
                Obtener_mision()?.Rea_cerca();
                Obtener_mision()?.Yukari_cerca();
                GameObject objeto = other.gameObject;
                switch (objeto.layer)
                {
                    case 6 when (objeto.CompareTag("Player")):
                        personaje_cerca = true;
                        Perseguir_a_rea(other.gameObject);
                        Golpear_Rea();
                        break;
                    case 10 when (objeto.CompareTag("armas/roca")):
                        // Unlike the medium giant, the tall giant picks up rocks without checking
                        // Quiere_pelear.
                        if (arma.arma == null && !tiene_roca)
                        {
                            arma.arma = other.GetComponent<Arma_generica>();
                            if (!arma.arma.esta_armado())
                            {
                                arma.arma.Equipar(true);
                                arma.arma.Asignar_Datos(Datos_principales);
                                pegarse[1].Elegir_adesion("roca");
                                pegarse[1].activador(true);
                                arma.arma.Dirigirse_a_mano_temporal();
                                tiene_roca = true;
                            }
                            else
                            {
                                arma.arma = null;
                            }
                        }
                        break;
                }
                break;
            }
            // Fish only notify the mission, and cows ignore every trigger.
            case tipo_de_npc.pez:
                Obtener_mision()?.Rea_cerca();
                break;
            case tipo_de_npc.vaca:
                break;
        }
    }

    /// <summary>
    /// Reverse of Detectar_trigger for a collider leaving a detector. The kind again decides which
    /// layer and tag pairs are handled.
    /// </summary>
    public void Salir_trigger(Collider other)
    {
        switch (Tipo_de_Personaje)
        {
            case tipo_de_npc.humano:
                Obtener_mision()?.Rea_salio();
                Obtener_mision()?.Yukari_salio();
                {
                    GameObject objeto = other.gameObject;
                    switch (objeto.layer)
                    {
                        case 6 when (objeto.CompareTag("Player")):
                            personaje_cerca = false;
                            // Walking after the registered target starts again only when it is not
                            // fighting and not in any climb.
                            if (!Quiere_pelear && Objetivo_registrado && !Esta_subiendo && !esta_escalando)
                            {
                                Estado_Mover.Agente.enabled = true;
                                Moverse();
                            }
                            break;
                        case 8 when (objeto.CompareTag("palma")):
                            pared_cerca = false;
                            // Leaving a wall named "pared", or a palm surface without
                            // Telequinesis, while following and climbing starts the automatic
                            // climb-over.
                            if (other.gameObject.name == "pared")
                            {
                                if (Seguir_personaje && esta_escalando)
                                {
                                    Subir_automatico();
                                }
                            }
                            else if (other.GetComponent<Telequinesis>() == null && Seguir_personaje && esta_escalando)
                            {
                                Subir_automatico();
                            }
                            break;
                    }

                    break;
                }
            case tipo_de_npc.gigente_medio:
                {
                    Obtener_mision()?.Rea_salio();
                    Obtener_mision()?.Yukari_salio();
                    GameObject objeto = other.gameObject;
                    switch (objeto.layer)
                    {
                        case 6 when (objeto.CompareTag("Player")):
                            // The head stays on the player during a conversation and only eases
                            // back otherwise.
                            if (!Datos_principales.esta_conversando())
                            {
                                Dejar_de_mirar();
                            }
                            personaje_cerca = false;
                            if (!Quiere_pelear && Objetivo_registrado && !Esta_subiendo && !esta_escalando)
                            {
                                Estado_Mover.Agente.enabled = true;
                                Moverse();
                            }
                            // lanzar_objeto checks for a held rock and Quiere_pelear itself, so
                            // this throw only happens when both hold.
                            lanzar_objeto();
                            break;
                        case 8 when (objeto.CompareTag("palma")):
                            pared_cerca = false;
                            if (other.gameObject.name == "pared")
                            {
                                if (Seguir_personaje && esta_escalando)
                                {
                                    Subir_automatico();
                                }
                            }
                            else if (other.GetComponent<Telequinesis>() == null && Seguir_personaje && esta_escalando)
                            {
                                Subir_automatico();
                            }
                            break;
                    }

                    break;
                }
            case tipo_de_npc.gigante_alto:
                {
                    Obtener_mision()?.Rea_salio();
                    Obtener_mision()?.Yukari_salio();

                    GameObject objeto = other.gameObject;
                    // The tall giant's only reaction to the player leaving is to throw a held
                    // rock.
                    if (objeto.layer == 6 && objeto.CompareTag("Player"))
                    {
                        lanzar_objeto();
                    }

                    break;
                }
            case tipo_de_npc.pez:
                Obtener_mision()?.Rea_salio();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Unity trigger callback, used only by fish. A fish flees only while its reaction is armed, it
    /// is not caught and it has at least one point.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (Tipo_de_Personaje == tipo_de_npc.pez && Reaccion == true && atrapado == false && Datos_principales.Cantidad_de_puntos() > 0)
        {

            string tag_comparar = other.tag;
            int objeto_capa = other.gameObject.layer;
            if (tag_comparar == "Player" && objeto_capa == 6)
            {
                // For fish, Ir_a_punto ignores the index and picks a random point.
                Ir_a_punto(0);
                Reaccion = false;
                // The fish cannot flee again for 3 s.
                Invoke(nameof(Activar_reaccion), 3);
            }
        }
    }

    void OnEnable()
    {
        // Next(1,5) gives 1, 2, 3 or 4 tolerated noises.
        te_descubrio = (sbyte)dato_random.Next(1, 5);
        // Gives the detector controller a callback that casts its ray.
        Detectores.controlador = () => { Detectores.rayo();}; 
        esta_libre = true;
        // Listed objects are unparented so they stay at their world position and move on their
        // own. Destruirse therefore has to destroy them explicitly.
        foreach (Transform b in Objetos_a_desparentar)
        {
            b.parent = null;
        }

        Iniciar_npc();
        // Cloth is only switched on when the static Rae.Ropa_activada flag is set.
        if (Rae.Ropa_activada)
        {
            encender_ropa();
        }
    }

    
    /// <summary>
    /// async void with no caller waiting on it. After a one-second delay it enables every Cloth
    /// returned by the clothing component.
    /// </summary>
    async void encender_ropa()
    { 
        // Under Unity's synchronization context the continuation resumes on the main thread, so
        // enabling the Cloth components afterwards runs there.
        await Task.Delay(TimeSpan.FromSeconds(1));
        foreach (Cloth cloth in ropa.Obtener_telas())
        {
            cloth.enabled = true;
        }
    }
    /// <summary>
    /// Undoes the hourly subscription and, for humans and fish, the player events. The cow's hourly
    /// subscription from Iniciar_npc is not removed here.
    /// </summary>
    void OnDisable()
    {
        // Nothing is removed when no hourly action component was found, matching Iniciar_npc,
        // which only subscribes when one exists.
        if (Acciones_por_hora != null)
        {
            switch (Tipo_de_Personaje)
            {
                case tipo_de_npc.vaca:
                    break;
                case tipo_de_npc.humano:
                    Rae.On_Golpear -= Reaccionar;
                    Rae.On_seguir_linea -= Cambiar_linea;
                    Sistema_de_dia_noche.On_Dar_estado_del_dia -= Acciones_por_hora.Estado;
                    break;
                case tipo_de_npc.gigente_medio:
                    Sistema_de_dia_noche.On_Dar_estado_del_dia -= Acciones_por_hora.Estado;
                    break;
                case tipo_de_npc.gigante_alto:
                    Sistema_de_dia_noche.On_Dar_estado_del_dia -= Acciones_por_hora.Estado;
                    break;
                case tipo_de_npc.pez:
                    Rae.On_Golpear -= Reaccionar;
                    Rae.On_seguir_linea -= Cambiar_linea;
                    Sistema_de_dia_noche.On_Dar_estado_del_dia -= Acciones_por_hora.Estado;
                    break;
            }
        }
    }

    void OnDestroy()
    {
        // These events are static and reached through their type, so they outlive this NPC. Without
        // removal they would keep calling handlers on a destroyed object. The player's hit and line
        // events are also added by Perseguir_a_rea, which giants reach and OnDisable skips.
        Comida_generica.On_guardar -= Guardar_evento;
        arbusto.On_descubrir_escondite -= Te_escucha;
        Rae.On_Golpear -= Reaccionar;
        Rae.On_seguir_linea -= Cambiar_linea;
        if (!(Tipo_de_Personaje is tipo_de_npc.pez) && !(Tipo_de_Personaje is tipo_de_npc.vaca))
        {
            Datos_principales?.Activar_vurbuja_dialogo(false);
        }
    }

    /// <summary>
    /// Negates the dodge sign. While fighting it calls itself again every 2 s, so the side keeps
    /// alternating, and the chain ends at the first call made after Quiere_pelear becomes false.
    /// </summary>
    public void Cambiar_esquiva()
    {
        movimiento_esquivado =  movimiento_esquivado * (-1);
        // Example: 1 becomes -1 now, then 1 two seconds later, then -1, for as long as
        // Quiere_pelear stays true.
        if(Quiere_pelear)
            Invoke(nameof(Cambiar_esquiva),2);
    }

    public int Devolver_direccion_esquivada()
    {
        return movimiento_esquivado;
    }

    /// <summary>
    /// Endless loop started by Iniciar_npc that copies the animation onto the physical body through
    /// Imitar_animacion.
    /// </summary>
    private IEnumerator I_imitar()
    {
        while (true)
        {
            // WaitForSeconds(0) resumes on a later frame, so the copy runs about once per frame.
            yield return new WaitForSeconds(0f);
            Objeto_fisico.Imitar_animacion();
        }
    }

    /// <summary>
    /// ContextMenu adds this to the component's menu in the Unity editor, so the bone angles can be
    /// recorded without running the game.
    /// </summary>
    [ContextMenu("Registrar angulo de huesos")]
    public void Registrar_angulo()
    {
        Objeto_fisico.Registrar_angulo();
    }

    /// <summary>
    /// Called each LateUpdate. It runs the current head-look delegate (huesos.mira) and shows or
    /// hides the dialogue bubble. A screen z at or below 0 means the point is behind the camera.
    /// </summary>
    public void Mover_Dialogos_burbuja()
    {
        switch (Tipo_de_Personaje)
        {
            case tipo_de_npc.humano:
            {
                huesos.mira();
                // The bubble only changes while Rea_cerca is true and no conversation is running.
                if (Datos_principales.devolver_burbuja().position.z <= 0)
                {
                    if (Rea_cerca && Datos_principales.esta_conversando() == false)
                    {
                        Datos_principales.Activar_vurbuja_dialogo(false);
                    }
                }
                else
                {
                    if (Rea_cerca && Datos_principales.esta_conversando() == false)
                    {
                        Datos_principales.Activar_vurbuja_dialogo(true);
                    }
                }


                break;
            }
            case tipo_de_npc.gigente_medio:
            {
                huesos.mira();
                // Only the medium giant moves its bubble here, to the screen point of its head
                // plus an offset of (2,1,0) world units.
                Datos_principales.devolver_burbuja().position =
                    Camera.main.WorldToScreenPoint(Datos_principales.Obtener_cabeza().position + new Vector3(2, 1, 0));
                if (Datos_principales.devolver_burbuja().position.z <= 0)
                {
                    if (Rea_cerca && Datos_principales.esta_conversando() == false)
                    {
                        Datos_principales.Activar_vurbuja_dialogo(false);
                    }
                }
                else
                {
                    if (Rea_cerca && Datos_principales.esta_conversando() == false)
                    {
                        Datos_principales.Activar_vurbuja_dialogo(true);
                    }
                }
                break;

            }
            case tipo_de_npc.gigante_alto:
            {
                huesos.mira();
                if (Datos_principales.devolver_burbuja().position.z <= 0)
                {
                    if (Rea_cerca && Datos_principales.esta_conversando() == false)
                    {
                        Datos_principales.Activar_vurbuja_dialogo(false);
                    }
                }
                else
                {
                    if (Rea_cerca && Datos_principales.esta_conversando() == false)
                    {
                        Datos_principales.Activar_vurbuja_dialogo(true);
                    }
                }

                break;
            }
        }
    }
    /// <summary>
    /// Handler for arbusto.On_descubrir_escondite. The sender is a boxed int noise level, and it
    /// only acts while Rae.Rea_escondida is true and no target is registered.
    /// </summary>
    public void Te_escucha(object a,EventArgs e)
    {
        if (Rae.Rea_escondida && Objetivo_registrado == false)
        {
            // Example for level 1 with te_descubrio 2: the first noise leaves 1, the second leaves
            // 0, and the third takes the discovery branch.
            switch ((int)a)
            {
                // Clears suspicion and checks again 3 s later. Dejar_de_sospechar only resets
                // things if a level-1 noise set sospecha again within that time.
                case 0:
                    sospecha = false;
                    Invoke(nameof(Dejar_de_sospechar), 3);
                    break;
                // Once the counter is at or below zero, a peaceful character only shows a line,
                // while a fighter starts protecting against Cargar_datos.Rea_posicion.
                case 1:
                    sospecha = true;
                    if (te_descubrio <= 0)
                    {
                        if (Quiere_pelear == false)
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                            Datos_principales.Asignar_texto_burbuja_manual("eres tu");
                            return;
                        }

                        proteger_instantaneo(Cargar_datos.Rea_posicion.transform);
                        return;
                    }

                    te_descubrio--;

                    break;
                // A nearby fighter attacks at once. Otherwise only Abierto_a_hablar is called, and
                // its result is not used.
                case 2:
                    if (Rea_cerca && Quiere_pelear)
                    {
                        proteger_instantaneo(Cargar_datos.Rea_posicion.transform);
                        return;
                    }

                    Datos_principales.Abierto_a_hablar();
                    break;
            }
        }
    }

    /// <summary>
    /// Rerolls the noise tolerance and hides the bubble, but only while sospecha is true.
    /// </summary>
    private void Dejar_de_sospechar()
    {
        if (sospecha == true)
        {
            te_descubrio = (sbyte)dato_random.Next(1, 5);
            Datos_principales.Activar_vurbuja_dialogo(false);
        }
    }

    public void Asignar_objetivo_inicial()
    {
        Estado_Mover.Asignar_objetivo(Datos_principales.obtener_punto(0));
    }

    /// <summary>
    /// Walks to a given transform for 6 s and then stops through pararse_sospecha. Fish pick a
    /// random point instead and set no stop timer, and cows walk without the timer.
    /// </summary>
    public void Ir_a_punto_sospecha(Transform punto)
    {
        switch (Tipo_de_Personaje)
        {
            case tipo_de_npc.humano:
                Estado_Mover.Asignar_objetivo(punto);
                Estado.Caminar();
                // The agent is only turned on when not swimming. In water the movement state moves
                // the body some other way.
                if (Nadar_activado == false)
                {
                    Estado_Mover.Agente.enabled = true;
                }

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);
                // pararse_sospecha also clears seguir_yuka, which lets Esta_cerca start another
                // suspicion walk.
                Invoke(nameof(pararse_sospecha), 6f);
                break;
            case tipo_de_npc.gigente_medio:
                Estado_Mover.Asignar_objetivo(punto);
                if (Nadar_activado == false)
                {
                    Estado_Mover.Agente.enabled = true;
                    Estado.Caminar();
                }
                else
                {
                    Estado.nadar();
                }

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);
                Invoke(nameof(pararse_sospecha), 6f);
                break;
            case tipo_de_npc.gigante_alto:
                Estado_Mover.Asignar_objetivo(punto);
                Estado.Caminar();
                if (Nadar_activado == false)
                {
                    Estado_Mover.Agente.enabled = true;
                }

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);
                Invoke(nameof(pararse_sospecha), 6f);
                break;
            case tipo_de_npc.pez:
            {
                // Next's upper bound is exclusive, so the index runs from 0 to
                // Cantidad_de_puntos() inclusive, and the given transform is ignored.
                int punto_al_azar = dato_random.Next(0, Datos_principales.Cantidad_de_puntos()+1);
                Estado_Mover.Asignar_objetivo(Datos_principales.obtener_punto((sbyte)punto_al_azar));
                Estado_Mover.Asignar_objetivo_fisico();

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);

                break;
            }
            // Cows walk to the point but get no 6 s stop.
            case tipo_de_npc.vaca:
                Estado_Mover.Asignar_objetivo(punto);
                Estado.Caminar();
                if (Nadar_activado == false)
                {
                    Estado_Mover.Agente.enabled = true;
                }

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);
                break;
        }
    }

    public bool Siguiendo_jugador()
    {
        return Seguir_personaje;
    }

    /// <summary>
    /// Calls the day-night handler at once with the current hour, so the character does not wait
    /// for the next broadcast to pick its action.
    /// </summary>
    public void Asignar_accion_inicial()
    {
        Acciones_por_hora.Estado(Sistema_de_dia_noche.hora_tiempo,EventArgs.Empty);
    }

    public void Mantener_conversacion(bool a)
    {
        se_puede_ignorar = a;
    }

    public void Entregar_arma(bool a)
    {
        Dar_arma = a;
    }

    public bool Esta_hablando()
    {
        return Datos_principales.esta_conversando();
    }

    /// <summary>
    /// Schedules Accion_media_ after t seconds. Only 31 to 120 is accepted: t = 30 is rejected, and
    /// t = 31 fires after 31 s.
    /// </summary>
    public void Evento_mediano( int t)
    {
        if (t > 30 && t <= 120)
        {
            Invoke(nameof(Accion_media_),t);
        }
        else
        {
            print("no puedes poner eventos mayores a 120 ni menores a 30 segundos");
        }
    }

    public void Activar_telequinesis(bool a)
    {
        tiene_telequinesis = a;
    }

    /// <summary>
    /// Sets up a telekinesis pickup at point 6 with dialogue 5 and bubble text 0, and records point
    /// 6 as the action point.
    /// </summary>
    void Accion_media_()
    {
        Levantara_objeto_telequinetico(true);
        Ir_a_punto(6);
        tiene_telequinesis = true;
        Datos_principales.Asignar_Dialogo(5);
        Datos_principales.Asignar_texto_burbuja(0);
        Datos_principales.Hablara(true);
        Puntos_acciones.Asignar_punto(6);
    }

    public void cambiar_dialogo_y_burbuja(int dialogos, int bur)
    {
        Datos_principales.Asignar_Dialogo(dialogos);
        Asignar_dialogo_de_burbuja(bur);
        Datos_principales.Hablara(true);
    }

    /// <summary>
    /// Counts one unit of food taken. When this takes the last unit, fishing stops, points 2 and 4
    /// are switched off and the character walks to point 5.
    /// </summary>
    public void Cumplir_recoleccion()
    {
        // Example: with 3 units, calls leave 2 and then 1. The call at 1 takes this branch and
        // leaves the counter at 1.
        if (cantidad_comida - 1 <= 0)
        {//Si ya no hay comida en el arbol
            esta_pesacndo = false;
            Datos_principales.Desactivar_punto(2);
            Datos_principales.Desactivar_punto(4);
            Puntos_acciones.Asignar_punto(5);
            Ir_a_punto(5);
        }
        else
        {
            cantidad_comida--;
        }
    }

    /// <summary>
    /// Disabling the component stops its FixedUpdate and LateUpdate, and atrapado blocks the fish
    /// flee.
    /// </summary>
    public void Capturado()
    {
        enabled = false;
        atrapado = true;
    }

    /// <summary>
    /// Grabs an item that is not null and not already armed by someone, then counts it through
    /// Cumplir_recoleccion.
    /// </summary>
    public void Agarrar_comida(Comida_generica a)
    {
        if (a!=null && !a.Esta_armado())
        {
            comida = a;
        
            // Fish are marked caught and kept for Soltar_comida. Other food sticks to hand
            // adhesion 0 with the "pared" mode.
            if (comida.Obtener_Id() == "pescado")
            {
                comida.Atrapado();
                peces_atrapados.Add(a);

                Estado.Sujetar_comida();
            }
            else
            {
                pegarse[0].Elegir_adesion("pared");
                pegarse[0].activador(true);
            }
        
            // The count runs before the item is sent to the hand, so running out can already send
            // the character to point 5.
            Cumplir_recoleccion();

            // Marking the item armed after aiming it at the hand keeps any other grabber from
            // taking it.
            comida.Asignar_objetivo(Datos_principales.Obtener_manita());
            comida.Dirigirse_mano_npc();
            comida.Armar(true);
        }
    }


    /// <summary>
    /// A null argument falls back to objetivo_estandar, so objetivo_disparar is never left null by
    /// this call.
    /// </summary>
    public void Asignar_punto_a_disparar(Transform a)
    {
        if(a!=null)
        objetivo_disparar = a;
        else
        objetivo_disparar = objetivo_estandar;
    }
    
    public void Levantara_objeto_telequinetico(bool a)
    {
        levitara_objeto = a;
    }

    /// <summary>
    /// Releases a held telekinesis object toward objetivo_disparar and clears the hold, the hand
    /// rig and te.
    /// </summary>
    public void Disparar_telequinesis()
    {
        if (telequinesis_activado && te != null)
        {
            telequinesis_activado = false;
            te.ocupar(false);
            te.enabled = false;
            te.Activar_golpe_npc();
            // Unit vector from the hand point to the target. Example: from (0,0,0) to (0,0,5)
            // gives (0,0,1).
            Vector3 posicion = (objetivo_disparar.position - punto_telequinesis.position).normalized;
            // VelocityChange ignores mass, so the object gains 60 units/s along that direction,
            // (0,0,60) in the example.
            te.obtener_fisica().AddForce(posicion*60, ForceMode.VelocityChange);
            mano_controlador.weight = 0;
            te = null;
        }
    }

    public bool esta_levantando_objeto()
    {
        if (te == null)
        {
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// Puts the held object back and removes its script. tiene_telequinesis goes false, so no new
    /// pickup happens until Activar_telequinesis(true).
    /// </summary>
    public void Reacomodar_objeto_telequinetico()
    {
        if (telequinesis_activado && te != null)
        {
            tiene_telequinesis = false;
            telequinesis_activado = false;
            te.ocupar(false);
            te.enabled = false;
            te.Reacomodar_objeto();
            te.destruir_script();
            mano_controlador.weight = 0;
            te = null;
        }
    }

    /// <summary>
    /// C# events keep duplicate handlers, so two true calls make Opciones_jugador run twice per
    /// selection until removed twice.
    /// </summary>
    public void Suscribir_eleccion(bool a)
    {
        if (a == true)
        {
            print("se suscribio opcion");
            Rae.On_Seleccionar += Opciones_jugador;
        }
        else
        {
            print("se desuscribio opcion");
            Rae.On_Seleccionar -= Opciones_jugador;
        }
    }

    /// <summary>
    /// Only acts while Seguir_personaje is true. The first contact registers the target and
    /// subscribes to the player's hit and line events, and later contacts make the character stop
    /// near the target.
    /// </summary>
    public void Perseguir_a_rea(GameObject other)
    {
        if (Seguir_personaje == true)
        {
            // The subscriptions here are the ones that OnDestroy also removes for giants.
            if (Objetivo_registrado == false)
            {
                Seguir_Rea = true;
                Estado_Mover.Asignar_objetivo(other.transform);
                Mirar(other);
                Estado_Mover.Agente.enabled = true;
                Objetivo_registrado = true;
                Rae.On_Golpear += Reaccionar;
                Rae.On_seguir_linea += Cambiar_linea;
            }
            else
            {
                // The stop is skipped during a climb-over, a line walk or a climb, so the
                // character never halts mid-wall.
                if (Esta_subiendo == false && camina_linea == false && esta_escalando == false)
                {
                    Estado_Mover.Agente.enabled = false;
                    Pararse();
                }
            }
        }
    }

    /// <summary>
    /// Starts a head-look at the other object's head, which needs a Datos component. It installs a
    /// delegate that raises the head rig weight until it is close to 1 and then switches to plain
    /// tracking.
    /// </summary>
    public void Mirar(GameObject other)
    {
        huesos.Definir_objetivo(other.GetComponent<Datos>().Obtener_cabeza());
        huesos.Activar_cabeza(false);
            // The delegate replaces itself from inside once the weight reaches 0.9, so the ramp
            // code stops running after that.
            huesos.mira = () =>
            {
                if (huesos.Devolver_rig_cabeza().weight >= 0.9f)
                {
                    huesos.Activar_cabeza(true);
                    huesos.mira = () =>
                    {
                        huesos.ajustar_objetivo();
                    };
                    return;
                }

                huesos.ajustar_objetivo();
                // It rises by 3 × fixedDeltaTime per call. With 0.02 that is 0.06 per call, so
                // from 0 it takes 15 calls to reach 0.9.
                huesos.Devolver_rig_cabeza().weight += Time.fixedDeltaTime*3;
            };
    }

    /// <summary>
    /// Reverse ramp: the weight falls by the same step until it is at most 0.1, then the head is
    /// switched off and the delegate becomes empty.
    /// </summary>
    public void Dejar_de_mirar()
    {
        huesos.mira = () =>
        {
            if (huesos.Devolver_rig_cabeza().weight <= 0.1f)
            {
                huesos.Activar_cabeza(false);
                huesos.mira = () =>
                {
                };
                return;
            }
            huesos.Devolver_rig_cabeza().weight -= Time.fixedDeltaTime*3;

        };
    }

    /// <summary>
    /// Starts walking a tree's line. This needs the escalar flag (set by Reaccionar case 3), no
    /// current tree, the tree reporting Juga_cerca, Seguir_personaje, and no line already in use.
    /// </summary>
    public void Escalar_arbol(Collider other)
    {
        Planta_generica arbol_comparar = other.GetComponent<Planta_generica>();
        if ((arbol_comparar != null) && (escalar == true) && arbol == null)
        {
            if ((arbol_comparar.Juga_cerca() && Seguir_personaje == true) && camina_linea == false)
            {
                arbol = arbol_comparar;
                Estado_Mover.agignar_linea(arbol.devolver_lineas()[0]);
                camina_linea = true;
                Estado_Mover.Agente.enabled = false;
                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
            }
        }
    }

    /// <summary>
    /// Marks a wall as near and, when climbing is allowed, enters the climb state or follows a
    /// telekinesis object's path.
    /// </summary>
    public void Escalar_paredes(Collider other)
    {
        pared_cerca = true;
        // pared_cerca is set even when no climb starts, so Reaccionar case 3 can begin one later.
        if (other.gameObject.name == "pared")
        {
            if ((Seguir_personaje == true && escalar == true))
            {
                esta_escalando = true;
                Subir_pared = false;
                Estado_Base = Estado_Escalar;
            }

        }
        else
        {
            // A telekinesis object is walked as a line along its trajectory. A plain surface uses
            // the climb state.
            Telequinesis telequinesis = other.GetComponent<Telequinesis>();
            if (telequinesis != null)
            {
                if ((Seguir_personaje == true && camina_linea == false && escalar == true))
                {
                    Estado_Mover.agignar_linea(telequinesis.devolver_trayectoria());
                    camina_linea = true;
                    Estado_Base = Estado_Mover;
                    Estado_Mover?.Enter_State(this);
                }
            }
            else if ((Seguir_personaje == true && escalar == true))
            {
                esta_escalando = true;
                Subir_pared = false;
                Estado_Base = Estado_Escalar;
            }
        }
    }
    /// <summary>
    /// Only acts while Quiere_pelear is true. It swings when a weapon is held and kicks otherwise.
    /// </summary>
    public void Golpear_Rea()
    {

        bool quiere_peleara=Quiere_pelear;
        bool arma_activa = arma.arma != null;

        if (quiere_peleara)
        {
            if (arma_activa)
            {
                Golpear();
            }
            else
            {
                Patear();
            }
        }
        
    }

    /// <summary>
    /// Only starts the throw animation, and only with a held rock while fighting. lanzar does the
    /// physical release.
    /// </summary>
    public void lanzar_objeto()
    {
        if (arma.arma != null && tiene_roca && Quiere_pelear)
        {
                Estado.Lanzar_objeto();
                print("se lanzo objeto");
        }
    }

    /// <summary>
    /// Throws the held rock toward Cargar_datos.Rea_posicion, lets it hurt for 4 s, then forgets
    /// it.
    /// </summary>
    public void lanzar()
    {
        arma.arma.Soltar_sin_armar();
        Transform objetivo = arma.arma.obtener_impulso().transform;
        Vector3 direccion = objetivo.position;
        Vector3 posicion = Cargar_datos.Rea_posicion.transform.position;
        // Target minus rock position, negated, points from the rock to the target.
        direccion = direccion - posicion;
        Vector3 forward = -direccion.normalized;

        // Example: rock at (0,0,0) and target at (3,0,4) give the direction (0.6,0,0.8), so the
        // velocity change is (54,0,72).
        arma.arma.obtener_impulso().AddForce(forward*90, ForceMode.VelocityChange);
        arma.arma.Activar_ataque(true);
        arma.arma.Equipar(false);
        tiene_roca = false;
        // soltar_roca switches off the hit and clears arma.arma, so a new rock can be picked up
        // only after 4 s.
        Invoke(nameof(soltar_roca), 4);
        Estado.Caminar();
    }

    public void soltar_roca()
    {
        arma.arma.Activar_ataque(false);
        arma.arma = null;
    }
    /// <summary>
    /// Sender is a boxed int. Values 1 to 7 call mission options A to G, any other value is
    /// ignored, and nothing happens outside an open conversation.
    /// </summary>
    public void Opciones_jugador(object i,EventArgs e)
    {
        if (Datos_principales.Abierto_a_hablar() && Datos_principales.esta_conversando())
        {
            switch ((int) i)
            {
                case 1:
                    Obtener_mision()?.Opcion_A();
                    break;
                case 2:
                    Obtener_mision()?.Opcion_B();
                    break;
                case 3:
                    Obtener_mision()?.Opcion_C();
                    break;
                case 4:
                    Obtener_mision()?.Opcion_D();
                    break;
                case 5:
                    Obtener_mision()?.Opcion_E();
                    break;
                case 6:
                    Obtener_mision()?.Opcion_F();
                    break;
                case 7:
                    Obtener_mision()?.Opcion_G();
                    break;
            }
        }
    }

    /// <summary>
    /// Handler for Rae.On_seguir_linea. The boxed int sender picks the action, and cases 0 and
    /// default need a tree in arbol.
    /// </summary>
    public void Cambiar_linea(object i,EventArgs e)
    {
        switch ((int)i)
        {
            // -1 stops and goes neutral with the agent off, and -2 only turns the agent back on.
            case -1:
                Estado.Parada();
                Estado_Base = Estado_Neutro;
                Estado_Mover.Agente.enabled = false;
                break;
            case -2:
                Estado_Mover.Agente.enabled = true;
                break;
            // 0 leaves the tree: the agent jumps to the tree's AI position, the tree is forgotten,
            // and the AI resumes 3 s later.
            case 0:
                camina_linea = false;
                escalar = false;
                Estado_Mover.Agente.enabled = false;
                Estado_Mover.Agente.gameObject.transform.position = arbol.Devolver_posicion_ia()
                    .position;
                Estado.Caminar();
                arbol = null;
                Invoke(nameof(Reacctivar_ia), 3);
                break;
            // Any other value jumps and walks line i of the current tree, so i must be a valid
            // index into devolver_lineas().
            default:

                saltar_vacio();
                Estado_Mover.agignar_linea(arbol.devolver_lineas()[(int)i]);
                break;
        }
    }

    public bool Sube()
    {
        return Esta_subiendo;
    }

    /// <summary>
    /// Turning it on applies the force for the current direction, and turning it off stops
    /// Cambiar_direccion from turning it again.
    /// </summary>
    public void Antigravedad(bool a)
    {
        if (a == true)
        {
            Gravedad_destruida = true;
            fuerza_antigravedad.enabled = true;
            direccion_antigravedad(Direccion_original);
        }
        else
        {
            fuerza_antigravedad.enabled = false;
            Gravedad_destruida = false;
        }
    }

    /// <summary>
    /// Only humans get a force. Each direction string maps to 720 along one world axis, "abajo" and
    /// "salida" share (0,720,0), and unknown strings keep the previous force.
    /// </summary>
    public void direccion_antigravedad(string a)
    {
        switch (Tipo_de_Personaje)
        {
            case tipo_de_npc.humano:
                switch (a)
                {
                    case "abajo":
                        fuerza_antigravedad.force = new Vector3(0, 720, 0);
                        break;
                    case "arriba":
                        fuerza_antigravedad.force = new Vector3(0, -720, 0);
                        break;
                    case "derecha":
                        fuerza_antigravedad.force = new Vector3(-720, 0, 0);
                        break;
                    case "izquierda":
                        fuerza_antigravedad.force = new Vector3(720, 0, 0);
                        break;
                    case "frente":
                        fuerza_antigravedad.force = new Vector3(0, 0, -720);
                        break;
                    case "atras":
                        fuerza_antigravedad.force = new Vector3(0, 0, +720);
                        break;
                    case "salida":
                        fuerza_antigravedad.force = new Vector3(0, 720, 0);
                        break;
                    default:
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// Maps 0 to 6 to the Animo values. Other numbers leave the mood unchanged.
    /// </summary>
    public void Cambiar_animo(int a)
    {

        switch (a)
        {
            case 0:
                animo.cambiar_estado_de_animo(atributos_de_objetos.Estado_de_animo.Animo.muerto);
                break;
            case 1:
                animo.cambiar_estado_de_animo(atributos_de_objetos.Estado_de_animo.Animo.cansado);
                break;
            case 2:
                animo.cambiar_estado_de_animo(atributos_de_objetos.Estado_de_animo.Animo.neutro);
                break;
            case 3:
                animo.cambiar_estado_de_animo(atributos_de_objetos.Estado_de_animo.Animo.enojado);
                break;
            case 4:
                animo.cambiar_estado_de_animo(atributos_de_objetos.Estado_de_animo.Animo.feliz);
                break;
            case 5:
                animo.cambiar_estado_de_animo(atributos_de_objetos.Estado_de_animo.Animo.ambriento);
                break;
            case 6:
                animo.cambiar_estado_de_animo(atributos_de_objetos.Estado_de_animo.Animo.adolorido);
                break;
        }
    }

    public Comida_generica Obtener_comida()
    {
        return comida;
    }

    public List<Aderirse> obtener_pegarse()
    {
        return pegarse;
    }

    public void Disminuir_comida()
    {
        cantidad_comida--;
    }

    /// <summary>
    /// Jumps along the current gravity direction. It sets the velocity (replacing it, not adding)
    /// to 20 on one axis, then adds fuerza_salto along the body's local up.
    /// </summary>
    public void Saltar()
    {
        esta_saltando = true;

        Estado_Mover.Agente.enabled = false;
        // Example: "abajo" sets (0,20,0). With fuerza_salto 30 and an upright body the result is
        // (0,50,0).
        switch (Direccion_original)
        {
            case "abajo":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 20, 0);
                break;
            case "arriba":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, -20, 0);
                break;
            case "frente":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 0, -20);
                break;
            case "atras":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 0, 20);
                break;
            case "derecha":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(-20, 0, 0);
                break;
            case "izquierda":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(20, 0, 0);
                break;
            case "salida":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 20, 0);
                break;
            default:
                break;
        }

        // VelocityChange ignores mass, so every character gets the same extra speed from
        // fuerza_salto.
        Objeto_fisico.propiedad_fisica().AddRelativeForce(0, fuerza_salto, 0, ForceMode.VelocityChange);

        // Once per cycle: the AI resumes after 1 s and the target is restored after 5 s, and that
        // restore sets ciclo back to true.
        if (ciclo)
        {
            ciclo = false;
            Estado_Mover.Asignar_objetivo_fisico();
            Invoke(nameof(Activar_mover_IA), 1);
            Invoke(nameof(Reestablecer_objetivo), 5);
        }
    }

    /// <summary>
    /// Same as Saltar with 40 instead of 20 and a 10 s restore. It does not switch off the agent or
    /// set esta_saltando.
    /// </summary>
    public void Saltar_caida()
    {
        switch (Direccion_original)
        {
            case "abajo":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 40, 0);
                break;
            case "arriba":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, -40, 0);
                break;
            case "frente":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 0, -40);
                break;
            case "atras":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 0, 40);
                break;
            case "derecha":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(-40, 0, 0);
                break;
            case "izquierda":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(40, 0, 0);
                break;
            case "salida":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 40, 0);
                break;
            default:
                break;
        }
        Objeto_fisico.propiedad_fisica().AddRelativeForce(0, fuerza_salto, 0, ForceMode.VelocityChange);
        if (ciclo)
        {
            ciclo = false;
            Estado_Mover.Asignar_objetivo_fisico();
            Invoke(nameof(Activar_mover_IA), 1);
            Invoke(nameof(Reestablecer_objetivo), 10);
        }
    }

    /// <summary>
    /// Only the velocity and the extra jump, with no AI scheduling, so callers handle what follows.
    /// </summary>
    public void saltar_vacio()
    {
        switch (Direccion_original)
        {
            case "abajo":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 20, 0);
                break;
            case "arriba":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, -20, 0);
                break;
            case "frente":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 0, -20);
                break;
            case "atras":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 0, 20);
                break;
            case "derecha":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(-20, 0, 0);
                break;
            case "izquierda":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(20, 0, 0);
                break;
            case "salida":
                Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 20, 0);
                break;
            default:
                break;
        }

        Objeto_fisico.propiedad_fisica().AddRelativeForce(0, fuerza_salto, 0, ForceMode.VelocityChange);
    }

    /// <summary>
    /// In water it re-enters the move state with the agent off. On land it only clears
    /// esta_saltando, so that flag stays set during a swim.
    /// </summary>
    public void Activar_mover_IA()
    {
        if (Nadar_activado)
        {
            Zonas_golpes[0].Activar_posicionamiento();
            Estado_Mover.Agente.enabled = false;
            Estado_Base = Estado_Mover;
            Estado_Mover?.Enter_State(this);
        }
        else
        {
            esta_saltando = false;
        }
    }

    public Zonas_de_golpes_NPC devolver_detector_pie()
    {
        return Zonas_golpes[0];
    }

    /// <summary>
    /// Brings the agent to objetivo_Rea and sets ciclo back to true so the next jump can schedule
    /// again.
    /// </summary>
    public void Reestablecer_objetivo()
    {
        // The agent is off while its transform is moved and turned back on afterwards, so it
        // restarts from the new place.
        Estado_Mover.Agente.enabled = false;
        Estado_Mover.Agente.transform.position =  Estado_Mover.objetivo_Rea.position;
        Estado_Mover.Agente.enabled = true;
        Estado_Mover.Reestablecer_objetivo_fisico();
        ciclo = true;
    }

    public void Posicion_plataforma(object a,EventArgs e)
    {
        print("npc sabe a donde ir");
    }

    public bool esta_nadando()
    {
        return Nadar_activado;
    }

    public bool Salto_npc()
    {
        return esta_saltando;
    }

    public bool Camina_de_puntas()
    {
        return camina_linea;
    }

    /// <summary>
    /// Installs the ray callbacks used for wall climbing on the first ray detector. Subir_pared and
    /// Seguir_Rea pick one of four behaviours, and Iniciar_npc only calls this for humans.
    /// </summary>
    public void Elegir_tipo_de_escalado()
    {
        if (Subir_pared)
        {
            // Accion_rayo receives the hit tag and layer and only acts for "palma" on layers 8 and
            // 18. desacer_accion gets no normal and reuses angulo.
            if (Seguir_Rea)
            {
                Detectores.N_rayo()[0].Accion_rayo = delegate(string a, int b)
                    {
                        if (a == "palma")
                        {
                            switch (b)
                            {
                                case 8:
                                    Movimiento.Establecer_direccion(direccion);
                                    angulo = _girar.Angulo_pared(Direccion_original,
                                        Detectores.N_rayo()[0].normal_de_la_superficie());
                                    Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1,
                                        Movimiento.Angulo_fuerza_automatico(
                                            new Vector2(direccion.x, 0.1f)),
                                        angulo);
                                    _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                                    break;
                                case 18:
                                    Movimiento.Establecer_direccion(direccion);
                                    angulo = _girar.Angulo_pared(Direccion_original,
                                        Detectores.N_rayo()[0].normal_de_la_superficie());
                                    Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1,
                                        Movimiento.Angulo_fuerza_automatico(
                                            new Vector2(direccion.x, 0.1f)),
                                        angulo);
                                    _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                                    break;
                            }
                        }
                    };

                // Moves along Rae.movimientos_escalar with the angle from the last hit.
                Detectores.N_rayo()[0].desacer_accion = delegate()
                {
                    Movimiento.Establecer_direccion(Rae.movimientos_escalar);
                    Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1,
                        Movimiento.Angulo_fuerza_automatico(
                            new Vector2(Rae.movimientos_escalar.x, 0.1f)), angulo);
                    _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                };
                
            }
            else
            {  
                // Climbs straight up, ignoring the target's direction, and keeps x at 0 in the
                // force angle.
                Detectores.N_rayo()[0].Accion_rayo = delegate(string a, int b)
                {
                    if (a == "palma")
                    {
                        switch (b)
                        {
                            case 8:
                                Movimiento.Establecer_direccion(Vector2.up);
                                angulo = _girar.Angulo_pared(Direccion_original,
                                    Detectores.N_rayo()[0].normal_de_la_superficie());
                                Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1,
                                    Movimiento.Angulo_fuerza_automatico(
                                        new Vector2(0, 0.1f)), angulo);
                                _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                                break;
                            case 18:
                                Movimiento.Establecer_direccion(Vector2.up);
                                angulo = _girar.Angulo_pared(Direccion_original,
                                    Detectores.N_rayo()[0].normal_de_la_superficie());
                                Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1,
                                    Movimiento.Angulo_fuerza_automatico(
                                        new Vector2(0, 0.1f)), angulo);
                                _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                                break;
                        }
                    }
                };

                Detectores.N_rayo()[0].desacer_accion = delegate()
                {
                    Movimiento.Establecer_direccion_escalar_npc(new Vector2(transform.position.x, transform.position.y),
                        new Vector2(Estado_Mover.objetivo_Rea.position.x, Estado_Mover.objetivo_Rea.position.y));
                    Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1,
                        Movimiento.Angulo_fuerza_automatico(
                            new Vector2(Rae.movimientos_escalar.x, 0.1f)), angulo);
                    _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                };
            }
        }
        else
        {
            // Steers toward objetivo_Rea and adds a relative push of 20 times the control y upward
            // and a forward part.
            if (Seguir_Rea)
            {
                Detectores.N_rayo()[0].Accion_rayo = delegate(string a, int b)
                {
                    if (a == "palma")
                    {
                        switch (b)
                        {
                            case 8:
                                Movimiento.Establecer_direccion_escalar_npc(transform.position,
                                    Estado_Mover.objetivo_Rea.position);
                                angulo = _girar.Angulo_pared(Direccion_original,
                                    Detectores.N_rayo()[0].normal_de_la_superficie());
                                Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1,
                                    Movimiento.Angulo_fuerza_automatico(
                                        new Vector2(Movimiento.obtener_direccion_control().x, 0.1f)),
                                    angulo);
                                _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                                // Layer 8 pushes a fixed 10 forward, while layer 18 and the
                                // fallback scale that part by the control x.
                                Objeto_fisico.propiedad_fisica().AddRelativeForce(0,
                                    20 * Movimiento.obtener_direccion_control().y,
                                    10, ForceMode.VelocityChange);
                                print("Direccion original: " + Movimiento.obtener_direccion_control());
                                break;
                            case 18:
                                Movimiento.Establecer_direccion_escalar_npc(transform.position,
                                    Estado_Mover.objetivo_Rea.position);
                                angulo = _girar.Angulo_pared(Direccion_original,
                                    Detectores.N_rayo()[0].normal_de_la_superficie());
                                Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1,
                                    Movimiento.Angulo_fuerza_automatico(
                                        new Vector2(Movimiento.obtener_direccion_control().x, 0.1f)),
                                    angulo);
                                _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                                Objeto_fisico.propiedad_fisica().AddRelativeForce(0,
                                    20 * Movimiento.obtener_direccion_control().y,
                                    10 * Movimiento.obtener_direccion_control().x, ForceMode.VelocityChange);
                                break;
                        }
                    }
                };
                Detectores.N_rayo()[0].desacer_accion = () =>
                {
                    Movimiento.Establecer_direccion(Movimiento.obtener_direccion_control());
                    Movimiento.Movimiento_escalar(Objeto_fisico.propiedad_fisica(), 1,
                        Movimiento.Angulo_fuerza_automatico(
                            new Vector2(Movimiento.obtener_direccion_control().x, 0.1f)),
                        angulo);
                    _girar.Girar(Objeto_fisico.propiedad_fisica(), angulo, 0);
                    Objeto_fisico.propiedad_fisica().AddRelativeForce(0,
                        20 * Movimiento.obtener_direccion_control().y,
                        10 * Movimiento.obtener_direccion_control().x, ForceMode.VelocityChange);
                };
            }
            else
            {
                // Without wall climbing or following, any ray hit pushes the body back along local
                // z with an impulse of 100, and the fallback does nothing.
                Detectores.N_rayo()[0].Accion_rayo = delegate(string a, int b)
                {
                    Objeto_fisico.propiedad_fisica().AddRelativeForce(0, 0, -100, ForceMode.Impulse);
                };

                Detectores.N_rayo()[0].desacer_accion = () => { };
            }
        }
    }

    public bool Pisa()
    {
        return esta_pisando;
    }

    public movimientos.Moverse Obtener_movimiento()
    {
        return Movimiento;
    }

    public void Asignar_acciones_hora(MonoBehaviour m)
    {
        I_Acciones = m;
    }
    /// <summary>
    /// Per-kind setup run from OnEnable, so the += subscriptions here happen again on every enable.
    /// The three humanoid branches differ only in that humans also install the climb callbacks.
    /// </summary>
    void Iniciar_npc()
    {
        Objeto_fisico.registrar_velocidad_atraccion_default();
        switch (Tipo_de_Personaje)
        {
            case tipo_de_npc.humano:
            {
                // Food events are subscribed before the hourly actions, and OnDestroy removes
                // them.
                Comida_generica.On_guardar += Guardar_evento;
                
                Datos_principales.activar_conversacion(false);
                Acciones_por_hora = I_Acciones.GetComponent<I_Acciones_hora>();

                // Without an hourly action component, Acciones_conversar and Puntos_acciones stay
                // null, and callers of Ir_a_punto-related actions then have no point component.
                if (Acciones_por_hora != null)
                {
                    Acciones_por_hora.Asignar_NPC(this);
                    Acciones_conversar = I_Acciones.GetComponent<I_accion>();
                    Puntos_acciones = I_Acciones.GetComponent<I_entrar_punto>();
                    Acciones_por_hora.Elegir_estado_de_animo(animo);
                    Sistema_de_dia_noche.On_Dar_estado_del_dia += Acciones_por_hora.Estado;
                }

                Estado_Escalar.Elegir_tipo_de_npc(this);
                Estado_Mover.Elegir_tipo_de_npc(this);
                Estado_Neutro.Elegir_tipo_de_npc(this);
                curva_base = curva;
                subirse = false;

                Conexion = true;
                moverse_seguir.Elegir_direccion_mirada("");
                arma.esta_armado = false;

                // All hit zones share the same health field by ref, the physical body, this
                // character as owner, and the hand list.
                foreach (var t in Zonas_golpes)
                {
                    t.Asignar_vida(ref Vida, Objeto_fisico, this, this);
                    t.Asignar_manos(mano);
                }

                // Only humans get the wall-climb ray callbacks.
                Elegir_tipo_de_escalado();

                if (Quiere_pelear == true)
                {
                    foreach (var t in Zonas_golpes)
                    {
                        t.ser_bulnerable(true);
                    }
                }

                // The copy-animation loop starts last, after the hit zones are wired.
                I_ciclo_animacion = I_imitar();
                StartCoroutine(I_ciclo_animacion);

                break;
            }
            case tipo_de_npc.gigente_medio:
            {
                Comida_generica.On_guardar += Guardar_evento;
                Datos_principales.activar_conversacion(false);
                Acciones_por_hora = I_Acciones.GetComponent<I_Acciones_hora>();

                if (Acciones_por_hora != null)
                {
                    Acciones_por_hora.Asignar_NPC(this);
                    Acciones_conversar = I_Acciones.GetComponent<I_accion>();
                    Puntos_acciones = I_Acciones.GetComponent<I_entrar_punto>();
                    Acciones_por_hora.Elegir_estado_de_animo(animo);
                    Sistema_de_dia_noche.On_Dar_estado_del_dia += Acciones_por_hora.Estado;
                }

                Estado_Escalar.Elegir_tipo_de_npc(this);
                Estado_Mover.Elegir_tipo_de_npc(this);
                Estado_Neutro.Elegir_tipo_de_npc(this);
                curva_base = curva;
                subirse = false;

                Conexion = true;
                moverse_seguir.Elegir_direccion_mirada("");
                arma.esta_armado = false;
                foreach (var t in Zonas_golpes)
                {
                    t.Asignar_vida(ref Vida, Objeto_fisico, this, this);
                    t.Asignar_manos(mano);
                }

                if (Quiere_pelear == true)
                {
                    foreach (var t in Zonas_golpes)
                    {
                        t.ser_bulnerable(true);
                    }
                }

                I_ciclo_animacion = I_imitar();
                StartCoroutine(I_ciclo_animacion);
                break;
            }
            case tipo_de_npc.gigante_alto:
            {
                Comida_generica.On_guardar += Guardar_evento;
                Datos_principales.activar_conversacion(false);
                Acciones_por_hora = I_Acciones.GetComponent<I_Acciones_hora>();

                if (Acciones_por_hora != null)
                {
                    Acciones_por_hora.Asignar_NPC(this);
                    Acciones_conversar = I_Acciones.GetComponent<I_accion>();
                    Puntos_acciones = I_Acciones.GetComponent<I_entrar_punto>();
                    Acciones_por_hora.Elegir_estado_de_animo(animo);
                    Sistema_de_dia_noche.On_Dar_estado_del_dia += Acciones_por_hora.Estado;
                }

                Estado_Escalar.Elegir_tipo_de_npc(this);
                Estado_Mover.Elegir_tipo_de_npc(this);
                Estado_Neutro.Elegir_tipo_de_npc(this);
                curva_base = curva;
                subirse = false;

                Conexion = true;

                moverse_seguir.Elegir_direccion_mirada("");
                arma.esta_armado = false;
                foreach (var t in Zonas_golpes)
                {
                    t.Asignar_vida(ref Vida, Objeto_fisico, this, this);
                    t.Asignar_manos(mano);
                }

                if (Quiere_pelear == true)
                {
                    foreach (var t in Zonas_golpes)
                    {
                        t.ser_bulnerable(true);
                    }
                }
                

                I_ciclo_animacion = I_imitar();
                StartCoroutine(I_ciclo_animacion);

                break;
            }
            // Fish wire only the move and neutral states and arm Reaccion, so OnTriggerEnter can
            // flee. They have no hit zones, food subscription or climb state.
            case tipo_de_npc.pez:
                Estado_Mover.Elegir_tipo_de_npc(this);
                Estado_Neutro.Elegir_tipo_de_npc(this);
                moverse_seguir.Elegir_direccion_mirada("");
                Reaccion = true;
                Acciones_por_hora = I_Acciones.GetComponent<I_Acciones_hora>();

                if (Acciones_por_hora != null)
                {
                    Acciones_por_hora.Asignar_NPC(this);
                    Acciones_por_hora.Elegir_estado_de_animo(animo);
                    Sistema_de_dia_noche.On_Dar_estado_del_dia += Acciones_por_hora.Estado;
                }

                break;
            // Cows get the hourly actions and the animation loop, but no state gets this character
            // through Elegir_tipo_de_npc.
            case tipo_de_npc.vaca:
                Acciones_por_hora = I_Acciones.GetComponent<I_Acciones_hora>();

                if (Acciones_por_hora != null)
                {
                    Acciones_por_hora.Asignar_NPC(this);
                    Acciones_conversar = I_Acciones.GetComponent<I_accion>();
                    Acciones_por_hora.Elegir_estado_de_animo(animo);
                    Sistema_de_dia_noche.On_Dar_estado_del_dia += Acciones_por_hora.Estado;
                }

                I_ciclo_animacion = I_imitar();
                StartCoroutine(I_ciclo_animacion);
                break;
            default:
                break;
        }
        
        
        // Ends neutral and applies Direccion_original, which only takes effect when
        // Aretes_activados is true.
        Estado_Base = Estado_Neutro;
        Cambiar_direccion(Direccion_original);
    }

    //##################################################################################################################
    //############################################_-METODOS GENERALES-_#################################################
    //##################################################################################################################
    public void Activar_seguir()
    {
        esta_escalando = false;
        // The guard keeps a second call from saving "subir" over the real direction.
        if (Direccion_original != "subir")
        {
            direccion_temporal = Direccion_original;
            Direccion_original = "subir";
        }

        Estado_Base = Estado_Neutro;
        // Near a tree the spline starts at punto_automatico, otherwise at the character's own
        // pose.
        if (arbol_cerca)
        {
            curva_base.position = punto_automatico.position;
            curva_base.rotation = punto_automatico.rotation;
        }
        else
        {
            curva_base.position = transform.position;
            curva_base.rotation = transform.rotation;
        }

        seguir.enabled = true;
        Animacion_de_la_curva.Play();
    }

    /// <summary>
    /// Ends the climb-over. It restores the saved direction, stops the spline, resets the foot zone
    /// and clears both climb flags.
    /// </summary>
    public void Desactivar_seguir()
    {
        Esta_subiendo = false;
        Direccion_original = direccion_temporal;
        seguir.enabled = false;
        Animacion_de_la_curva.Pause();
        Zonas_golpes[0].Activar_posicionamiento();
        escalar = subirse = false;
        
        // Only a character following the player puts its agent back under itself and resumes
        // moving.
        if (Seguir_personaje == true)
        {
            {
                Estado_Mover.Agente.gameObject.transform.position = transform.position;
                Estado_Mover.Agente.enabled = true;
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);
                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
            }
        }
    }

    public void Moverse()
    {
        Estado.Caminar();
        Estado_Base = Estado_Mover;
        Estado_Mover?.Enter_State(this);
    }

    public void Pararse()
    {
        Estado.Parada();
        Estado_Base = Estado_Neutro;
    }

    public void pararse_sospecha()
    {
        Estado.Parada();
        Estado_Base = Estado_Neutro;
        seguir_yuka = false;
    }
    
    public void pararse_en_punto()
    {
        Estado.Parada();
    }

    /// <summary>
    /// Sleeping also turns talking off.
    /// </summary>
    public void Dormir()
    {
        Estado.Dormir();
        Datos_principales.Hablara(false);
    }

    /// <summary>
    /// Turns to match point 3.
    /// </summary>
    public void Sentarse()
    {
        moverse_seguir.Elegir_direccion_mirada("");
        Estado.Sentarse();
        transform.rotation = Datos_principales.obtener_punto(3).rotation;
    }

    /// <summary>
    /// Starts following a target whose head comes from its Datos component. Objetivo_registrado is
    /// flipped, so calling it twice leaves it as it was.
    /// </summary>
    public void Segir_personaje(Transform objetivo)
    {
        Mira_acciones.Acvtivar_mira(false);
        Mira_acciones.Reactivar_raggdoll_animado();
        Datos_principales.Hablara(true);
        huesos.Activar_cabeza(true);
        moverse_seguir.Elegir_direccion_mirada(Direccion_original);

        if (objetivo != null)
        {
            huesos.Definir_objetivo(objetivo.GetComponent<Datos>().Obtener_cabeza());
        }

        huesos.mira = () => { huesos.ajustar_objetivo(); };

        Estado_Mover.Asignar_objetivo(objetivo.transform);
        // A flip, not a set: calling on a registered target clears the registration.
        Objetivo_registrado = !Objetivo_registrado;
        Estado.Caminar();
        Estado_Mover.Encender_IA();
        Estado_Base = Estado_Mover;
        Estado_Mover?.Enter_State(this);
        // Concluir_mision removes both of these subscriptions.
        Telequinesis.On_llamar += Posicion_plataforma;
        Rae.On_Golpear += Reaccionar;
    }

    /// <summary>
    /// One swing or kick. esta_golpeando blocks the next one until No_atacar clears it. Layer 1 of
    /// the animator is muted during the swing, and No_atacar sets it back to 1.
    /// </summary>
    public void Golpear()
    {
        if (arma.arma != null & esta_golpeando == false)
        {
            volver_a_pegar = false;
            Estado.Obtenet_estado_interior().SetLayerWeight(1, 0);
            switch (arma.arma.ID())
            {
                case "palo":
                {
                    // Sticks and hammers alternate a side swing with a hammer blow through
                    // tipo_de_golpe. Each blow sets its own constant relative force.
                    if (tipo_de_golpe)
                    {
                        Estado.Pegar_palo_Izquierda();
                        Objeto_fisico.impulso_constante().relativeForce = new Vector3(100, -300, 0);
                    }
                    else
                    {
                        Estado.Martillar();
                        Objeto_fisico.impulso_constante().relativeForce = new Vector3(0, -100, 300);
                    }

                    break;
                }
                case "martillo":
                {
                    if (tipo_de_golpe)
                    {
                        Estado.Pegar_palo_Izquierda();
                        Objeto_fisico.impulso_constante().relativeForce = new Vector3(100, -300, 0);
                    }
                    else
                    {
                        Estado.Martillar();
                        Objeto_fisico.impulso_constante().relativeForce = new Vector3(0, -100, 300);
                    }

                    break;
                }
                // Machete, log and bar always use the side swing, and unknown IDs only flip
                // tipo_de_golpe.
                case "machete":
                {
                    Estado.Pegar_palo_Izquierda();
                    Objeto_fisico.impulso_constante().relativeForce = new Vector3(100, -300, 0);
                    break;
                }
                case "tronco":
                {
                    Estado.Pegar_palo_Izquierda();
                    Objeto_fisico.impulso_constante().relativeForce = new Vector3(100, -300, 0);
                    break;
                }
                case "barilla":
                {
                    Estado.Pegar_palo_Izquierda();
                    Objeto_fisico.impulso_constante().relativeForce = new Vector3(100, -300, 0);
                    break;
                }
            }

            // Flipped after every weapon blow, even for weapons that ignore it.
            tipo_de_golpe = !tipo_de_golpe;
            esta_golpeando = true;
        }
        // Both checks use `&`, which evaluates both sides. After a weapon blow esta_golpeando is
        // already true, so no kick follows in the same call.
        if (arma.arma == null & esta_golpeando == false)
        {
            Estado.Patada();
            Objeto_fisico.impulso_constante().relativeForce = new Vector3(0, 0, 300);
            esta_golpeando = true;
        }
    }
    /// <summary>
    /// Another kick only while the player is near and a weapon is held.
    /// </summary>
    public void Volver_a_patear()
    {
        if (personaje_cerca && (arma.arma != null))
        {
            Patear();
        }
    }

    /// <summary>
    /// Kicks with a force that depends on kind: 300 forward for humans and 1000 down for giants.
    /// Volver_a_patear 1.4 s later may chain another kick.
    /// </summary>
    private void Patear()
    {
        Estado.Patada();
        switch (Tipo_de_Personaje)
        {
            
            case tipo_de_npc.humano:
                Objeto_fisico.impulso_constante().relativeForce = new Vector3(0, 0, 300);
                break;
            case tipo_de_npc.gigente_medio:
                Objeto_fisico.impulso_constante().relativeForce = new Vector3(0, -1000, 0);
                break;
            case tipo_de_npc.gigante_alto:
                Objeto_fisico.impulso_constante().relativeForce = new Vector3(0, -1000, 0);
                break;
        }
        esta_golpeando = true;
        // Each kick schedules one check, so kicks repeat every 1.4 s while Volver_a_patear's
        // conditions hold.
        Invoke(nameof(Volver_a_patear), 1.4f);
    }
    


    /// <summary>
    /// Sticks the current weapon to hand adhesion 0.
    /// </summary>
    public void Activar_mano_arma()
    {
        pegarse[0].Elegir_adesion("arma");
        pegarse[0].activador(true);
    }

    public void Soltar_mano()
    {
        pegarse[1].activador(false);
        pegarse[1].Soltarse();
    }

    

    public void Desarmar()
    {
        arma.arma?.Soltar_sin_armar();
    }
    
    /// <summary>
    /// Drops the weapon. Steps run in order: collider off, hand 1 released, weapon state told,
    /// attack off, reference cleared, hit zones cleared.
    /// </summary>
    public void Soltar_arma()
    {
        arma.arma?.Activar_tipo_collider(false);
        pegarse[1].activador(false);
        Conexion = true;
        arma.Soltar();
        pegarse[1].Soltarse();
        arma.arma?.Activar_ataque(false);
        arma.arma = null;
        foreach (var t in Zonas_golpes)
        {
            t.Asignar_arma_usada(null);
        }
        // arma.esta_armado stays true for 10 s, so the human pickup in Detectar_trigger is blocked
        // until Armar clears it.
        Invoke(nameof(Armar), 10);
    }

    public void Armar()
    {
        arma.esta_armado = false;
    }

    /// <summary>
    /// After 15 s it disables the component and resets movement, animation and head-look to rest.
    /// </summary>
    IEnumerator I_volver_estado_pasivo()
    {
        yield return new WaitForSeconds(15);
        enabled = false;
        Estado_Base = Estado_Neutro;
        Estado_Mover.Asignar_objetivo(null);
        Estado_Mover.Acomodar_IA(transform.position);
        Estado.Parada();
        huesos.Activar_cabeza(false);
        huesos.Definir_objetivo(null);
        huesos.mira = () => { };
        huesos.Reestablecer_cabeza();
    }

    public void Se_acerca(Transform objetivo)
    {
    }

    public void Te_Alejas()
    {
        print("te alejas");
    }

    public void Siguiente_dialogo(int i)
    {
        Datos_principales.Asignar_Dialogo(i);
    }

    /// <summary>
    /// Shows bubble text indice and hides it 4 s later through Desactivar_mirada, which also resets
    /// the head.
    /// </summary>
    public void Asignar_dialogo_de_burbuja(int indice)
    {
        Datos_principales.Activar_vurbuja_dialogo(true);
        Datos_principales.Asignar_texto_burbuja(indice);
        Invoke(nameof(Desactivar_mirada),4);
    }

    /// <summary>
    /// Climb-over from a wall. It clears the climb flags, switches off the agent, moves the spline
    /// follower to punto_de_la_curva and runs Activar_seguir for 2.1 s.
    /// </summary>
    public void Subir_automatico()
    {
        Esta_subiendo = true;
        escalar = false;
        esta_escalando = false;
        Estado_Base = Estado_Neutro;
        Estado_Mover.Agente.enabled = false;
        // Restarts the spline animation that was active before it is replaced by
        // punto_de_la_curva.
        Animacion_de_la_curva.Restart(false);
        seguir.Cambiar_objetivo(punto_de_la_curva.transform);
        Animacion_de_la_curva = punto_de_la_curva;
        print("subida 1");
        Activar_seguir();
        Invoke(nameof(Desactivar_seguir), 2.1f);
        subirse = false;
    }

    public Interfaces_NPC.I_entrar_punto Dar_acciones_de_puntos()
    {
        return Puntos_acciones;
    }

    public void Suscribir_evento_guardar(bool a)
    {
        if (a == true)
        {
            Comida_generica.On_guardar += Guardar_evento;
        }
        else
        {
            Comida_generica.On_guardar -= Guardar_evento;
        }
    }

    /// <summary>
    /// Aims the right arm at ob with full IK weight and extends the hook by 200. The hook retracts
    /// after 2 s and the arm drops 2.5 s later, 4.5 s after the shot.
    /// </summary>
    public void Disparar( Transform ob)
    {
        print("Ceo dispara");

        punto_derecho.position = ob.transform.position;
        huesos.Definir_objetivo(ob);
        mano_derecha.weight = 1;
        gancho_derecho.Asignar_objetivo(ob,false,new Vector3(0,0,0));
        gancho_derecho.Alargar_brazo(200);
        // Recargar schedules bajar_brazo, so the two delays add up.
        Invoke(nameof(Recargar),2);
    }

    private void Recargar()
    {
        gancho_derecho.Soltar_brazo_suave();
        Invoke(nameof(bajar_brazo),2.5f);

    }
    void bajar_brazo()
    {
       mano_derecha.weight=0; 
    }
    public void Asignar_objetivo_a_disparar(Transform punto)
    {
        huesos.Definir_objetivo(punto);
    }
    
    /// <summary>
    /// Arms every hand for 2.2 s while the hand-strike animation plays.
    /// </summary>
    public void Atacar_con_manos()
    {
        print("Enemigo te golpea");
        Estado.Golpear_con_mano();
        foreach (var d in mano)
        {
            d.Vas_a_Golpear(true);
        }
        Invoke(nameof(Bajar_mano),2.2f);

    }

    void Bajar_mano()
    {
        Estado.Bajar_manos();
        foreach (var d in mano)
        {
            d.Vas_a_Golpear(false);
        }
    }

    public void Guardar(string a)
    {
        
    }

    /// <summary>
    /// Handler for Comida_generica.On_guardar. The sender is a List&lt;string&gt; with the event id
    /// at [0] and the item id at [1], and only "pescado" with this character's id_evento counts.
    /// </summary>
    public void Guardar_evento(object a, EventArgs e)
    {
        // The cast needs the sender to be a List<string> with at least two entries.
        List<string> datos = (List<string>)a;
        if (datos[0] == id_evento)
        {
            if (datos[1] == "pescado")
            {
                // Example: with 2 units, numero is 1, so it decrements to 1. The next event gives
                // 0, sets -1 and reports the catch. Later events give -2 and are ignored.
                int numero = (cantidad_comida - 1);

                if (numero >= 1)
                {
                    Obtener_mision()?.jugador_toma_comida();

                    cantidad_comida--;
                }
                else if (numero == 0)
                {
                    // -1 marks the supply as used up, so numero stays negative from then on.
                    cantidad_comida = -1;
                    Obtener_mision()?.Jugador_Pesco();
                }
            }
        }
    }


    /// <summary>
    /// Only while the player is not near, so the proximity logic keeps control of the bubble
    /// otherwise.
    /// </summary>
    public void Mirar_camara()
    {
        if (personaje_cerca == false)
        {
            Datos_principales.Activar_vurbuja_dialogo(true);
        }
    }

    public void No_mirar_camara()
    {
        if (personaje_cerca == false)
        {
            print("dejaste de Mirar a rez");
            Datos_principales.Activar_vurbuja_dialogo(false);
        }
    }


    /// <summary>
    /// Boosts a swimmer upward when Cargar_datos.rae_base.Pisas() is true. Tall giants get 2500
    /// instead of 500.
    /// </summary>
    public void subir_salto()
    {
        if (Cargar_datos.rae_base.Pisas() && Nadar_activado)
        { 
            switch (Tipo_de_Personaje)
            { 
                case tipo_de_npc.humano:
                    Objeto_fisico.propiedad_fisica().AddRelativeForce(0, 500, 0, ForceMode.VelocityChange);
                    break;
                case tipo_de_npc.gigente_medio:
                    Objeto_fisico.propiedad_fisica().AddRelativeForce(0, 500, 0, ForceMode.VelocityChange);
                    break;
                case tipo_de_npc.gigante_alto:
                    Objeto_fisico.propiedad_fisica().AddRelativeForce(0, 2500, 0, ForceMode.VelocityChange);
                    break;
            }
            print("npc salto del agua");
        }
    }

    public void Subirse()
    {
    }

    /// <summary>
    /// Same climb-over as Subir_automatico, but only when no climb-over is running, Detectar_pared
    /// last reported free, and the character is following.
    /// </summary>
    public void No_subir()
    {
        {
            if (Esta_subiendo == false && esta_libre &&  Seguir_personaje == true)
            {
                Esta_subiendo = true;
                Estado_Base = Estado_Neutro;
                Estado_Mover.Agente.enabled = false;
                Animacion_de_la_curva.Restart(false);
                seguir.Cambiar_objetivo(punto_de_la_curva.transform);
                Animacion_de_la_curva = punto_de_la_curva;
                print("subida 3");
                Activar_seguir();
                Invoke(nameof(Desactivar_seguir), 2.1f);
            }
        }
    }

    public void Detectar_pared(bool a)
    {
        esta_libre = a;
    }

    /// <summary>
    /// Ground contacts on four layer and tag pairs set esta_pisando and clear subirse. salir_suelo
    /// does the reverse for the same pairs.
    /// </summary>
    public void detectar_salto(Collider other)
    {
        int capa = other.gameObject.layer;
        string tag = other.tag;
        switch (capa)
        {
            case 7 when (tag == "suelo"):
                esta_pisando = true;
                subirse = false;
                break;
            case 7 when (tag == "plataformas"):
                esta_pisando = true;
                subirse = false;
                break;
            case 8 when (tag == "palma"):
                esta_pisando = true;
                subirse = false;
                break;
            case 18 when (tag == "palma"):
                esta_pisando = true;
                subirse = false;
                break;
        }
    }

    public void salir_suelo(Collider other)
    {
        int capa = other.gameObject.layer;
        string tag = other.tag;
        switch (capa)
        {
            case 7 when (tag == "suelo"):
                esta_pisando = false;
                subirse = true;
                break;
            case 7 when (tag == "plataformas"):
                esta_pisando = false;
                subirse = true;
                break;
            case 8 when (tag == "palma"):
                esta_pisando = false;
                subirse = true;
                break;
            case 18 when (tag == "palma"):
                esta_pisando = false;
                subirse = true;
                break;
        }
    }

    public void objeto_tomado(string objeto)
    {
    }

    public void objeto_soltado(string objeto)
    {
    }

    public void Cortar_planta()
    {
    }


    public void Cortar_fruta()
    {
        print("NPC supo que tomaste un alimento");
    }

    public void agacharse()
    {

    }

    public void levantarse_agacharse()
    {
    }

    /// <summary>
    /// Handles a nearby character. One specific object name only starts a suspicion walk. Anything
    /// else counts as the player being near and drives the bubble and attack logic.
    /// </summary>
    public void Esta_cerca(GameObject a)
    {
        // The suspicion walk only starts for a fighter with no target that is not already on one.
        if (a.name == "Yukari v2")
        {
            if (seguir_yuka == false && Quiere_pelear == true && Objetivo_registrado == false)
            {
                Ir_a_punto_sospecha(a.transform);
                seguir_yuka = true;
            }
        }
        else
        {
            // Rea_cerca lets Mover_Dialogos_burbuja control the bubble from now on.
            Rea_cerca = true;
            switch (Tipo_de_Personaje)
            {
                    case tipo_de_npc.humano:
                        if (Datos_principales.esta_conversando())
                        {
                            Datos_principales.Activar_vurbuja_dialogo(false);
                        }
                        else if (Rae.Rea_escondida)
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                            Datos_principales.Asignar_texto_burbuja_manual("ahh...");
                        }
                        else
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                        }

                        // A fighter attacks when the player is not hidden. With Seguir_Rea it
                        // chases the reported object, otherwise Cargar_datos.Rea_posicion.
                        if (Quiere_pelear && !Rae.Rea_escondida)
                        {
                            if (Seguir_Rea)
                            {
                                proteger_instantaneo(a.transform);
                            }
                            else
                            {
                                proteger_instantaneo(Cargar_datos.Rea_posicion.transform);
                            }
                        }
                        else
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                            if (Quiere_pelear && Rae.Rea_escondida)
                            {
                                Datos_principales.Asignar_texto_burbuja_manual("?....");
                                
                            }
                            // Each such call adds another handler. Fuera_de_alcance removes one
                            // per call.
                            arbusto.On_descubrir_escondite += Te_escucha;
                        }

                        break;
                    case tipo_de_npc.gigente_medio:
                        if (Datos_principales.esta_conversando())
                        {
                            Datos_principales.Activar_vurbuja_dialogo(false);
                        }
                        else if (Rae.Rea_escondida)
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                            Datos_principales.Asignar_texto_burbuja_manual("ahh...");
                        }
                        else
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                        }

                        if (Quiere_pelear && !Rae.Rea_escondida)
                        {
                            // Giants first release any held telekinesis object toward
                            // objetivo_disparar.
                            Disparar_telequinesis();
                            if (Seguir_Rea)
                            {
                                proteger_instantaneo(a.transform);
                            }
                            else
                            {
                                proteger_instantaneo(Cargar_datos.Rea_posicion.transform);
                            }
                        }
                        else
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                            if (Quiere_pelear && Rae.Rea_escondida)
                            {
                                Datos_principales.Asignar_texto_burbuja_manual("?....");
                                
                            }

                            arbusto.On_descubrir_escondite += Te_escucha;
                        }

                        break;
                    case tipo_de_npc.gigante_alto:
                        if (Datos_principales.esta_conversando())
                        {
                            Datos_principales.Activar_vurbuja_dialogo(false);
                        }
                        else if (Rae.Rea_escondida)
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                            Datos_principales.Asignar_texto_burbuja_manual("ahh...");
                        }
                        else
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                        }

                        if (Quiere_pelear && !Rae.Rea_escondida)
                        {
                            Disparar_telequinesis();
                            if (Seguir_Rea)
                            {
                                proteger_instantaneo(a.transform);
                            }
                            else
                            {
                                proteger_instantaneo(Cargar_datos.Rea_posicion.transform);
                            }
                        }
                        else
                        {
                            Datos_principales.Activar_vurbuja_dialogo(true);
                            if (Quiere_pelear && Rae.Rea_escondida)
                            {
                                Datos_principales.Asignar_texto_burbuja_manual("?....");
                                
                            }

                            arbusto.On_descubrir_escondite += Te_escucha;
                        }
                        
                        break;
            }
        }
    }


    /// <summary>
    /// The player leaves range. If the player walks off mid-conversation, the character shows its
    /// ignored text, raises event 12 and hides the bubble after 3 s.
    /// </summary>
    public void Fuera_de_alcance()
    {
        Rea_cerca = false;
        arbusto.On_descubrir_escondite -= Te_escucha;
        
        // Mantener_conversacion(false) skips all of this, and the conversation is left as it is.
        if (se_puede_ignorar == true)
        {
            switch (Tipo_de_Personaje)
            {
                
                case tipo_de_npc.humano:
                    if (Datos_principales.esta_conversando())
                    {
                        Datos_principales.Activar_vurbuja_dialogo(true);
                        Datos_principales.activar_conversacion(false);
                        // Only humans also ease the head back with Dejar_de_mirar, while giants
                        // rely on Desactivar_mirada's reset.
                        Datos_principales.Obtener_Eventos_registrados().Elegir_evento(12,0);
                        Datos_principales.Asignar_texto_ignorado(0);
                        Invoke(nameof(Desactivar_mirada),3);
                        Dejar_de_mirar();
                    }
                    else
                    {
                        Datos_principales.Activar_vurbuja_dialogo(false);
                    }

                    break;
                case tipo_de_npc.gigente_medio:
                    if (Datos_principales.esta_conversando())
                    {
                        Datos_principales.Activar_vurbuja_dialogo(true);
                        Datos_principales.activar_conversacion(false);
                        Datos_principales.Obtener_Eventos_registrados().Elegir_evento(12,0);
                        Datos_principales.Asignar_texto_ignorado(0);
                        Invoke(nameof(Desactivar_mirada),3);
                    }
                    else
                    {
                        Datos_principales.Activar_vurbuja_dialogo(false);
                    }

                    break;
                case tipo_de_npc.gigante_alto:
                    if (Datos_principales.esta_conversando())
                    {
                        Datos_principales.Activar_vurbuja_dialogo(true);
                        Datos_principales.activar_conversacion(false);
                        Datos_principales.Obtener_Eventos_registrados().Elegir_evento(12,0);
                        Datos_principales.Asignar_texto_ignorado(0);
                        Invoke(nameof(Desactivar_mirada),3);
                    }
                    else
                    {
                        Datos_principales.Activar_vurbuja_dialogo(false);
                    }

                    break;
            }
        }
    }

    
    /// <summary>
    /// Hides the bubble, sets its text to 0 and puts the head back to rest with an empty look
    /// delegate.
    /// </summary>
    public void Desactivar_mirada()
    {
        Datos_principales.Activar_vurbuja_dialogo(false);
        Datos_principales.Asignar_texto_burbuja(0);
        huesos.Activar_cabeza(false);
        huesos.Definir_objetivo(null);
        huesos.mira = () => { };
        huesos.Reestablecer_cabeza();
    }

    public bool tipo_de_escalado()
    {
        return Subir_pared;
    }

    /// <summary>
    /// Reaction to a hit at posicion. It goes neutral, plays a random hit sound and blood, pushes
    /// nearby bodies, and after 2 s returns to the move state.
    /// </summary>
    public void Lastimarse(float a, Vector3 posicion)
    {
        Estado_Base = Estado_Neutro;
        // Next(0, Count) never goes past the last index, so any non-empty sound list works.
        golpes_recibidos.clip = sonidos_golpes.sonidos_efectos[dato_random.Next(0, sonidos_golpes.sonidos_efectos.Count)];
        golpes_recibidos.Play();
        sangre.transform.position = posicion;
        sangre.Play();
        Explotar_roca(50);
        Invoke(nameof(Reaccion_despues_del_golpe),2);
        

    }
    /// <summary>
    /// Pushes the rigidbodies of colliders within radius 3. The force uses radius 8 and an upward
    /// modifier of 1.
    /// </summary>
    void Explotar_roca(float intensidad)
    {
            Collider[] objetos = Physics.OverlapSphere(transform.position, 3);

            foreach (Collider d in objetos)
            {
                Rigidbody rb = d.attachedRigidbody;

                if (rb != null)
                {
                    // The loop runs per collider, so a body with several colliders in range is
                    // pushed once for each of them.
                    rb.AddExplosionForce(intensidad, transform.position, 8, 1, ForceMode.Impulse);
                }
            }
    }
    public void Reaccion_despues_del_golpe()
    {
        Estado_Base = Estado_Mover;
        Estado_Mover?.Enter_State(this);
    }

    /// <summary>
    /// Switches gravity, movement, turning and look to a new direction string, but only while
    /// Aretes_activados is true and the string is one of the eight accepted values.
    /// </summary>
    public void Cambiar_direccion(string d)
    {
        // "subir" is not accepted here. Activar_seguir writes it straight into Direccion_original
        // instead.
        if(
            Aretes_activados&&(d=="" || d=="abajo" || d=="arriba" || d=="derecha" || d=="izquierda" ||  d=="frente" || d=="atras" || d== "salida")
        )
        {
            Direccion_original = d;
            Objeto_fisico.activar_gravedad_artificial_variable(d);
            // "abajo" and "salida" pass true to the per-piece gravity call, and the other
            // directions pass false.
            if (d == "abajo"||d=="salida"  )
            {
                Objeto_fisico.Desactivar_gravedad_de_las_piezas(true);
            }
            else
            {
                Objeto_fisico.Desactivar_gravedad_de_las_piezas(false);
            }
            moverse_seguir.Elegir_direccion_mirada(d);
            Movimiento.cambiar_direccion(d);
            _girar._definir_escalar(d);
            _girar.Girar_en_suelo(d);
            // The antigravity force is only turned when it is active.
            if (Gravedad_destruida == true)
            {
                direccion_antigravedad(d);
            }
        }
    }

    /// <summary>
    /// Starts swimming in a water volume. se_sumerje (Reaccionar case 10) makes the character float
    /// toward its current move target instead of the water itself.
    /// </summary>
    public void Entrar_agua(Transform agua,string direccion)
    {
        flotar.Establecer_direccion(Direccion_original);
        agua_entrada = agua;
        Nadar_activado = true;
        // The two branches differ only in the water target. Both set subirse unless the target is
        // in the water, and both point the spline at punto_de_la_curva.
        if (se_sumerje == true)
        {
            if (Objetivo_en_el_agua == false)
            {
                subirse = true;
            }

            if (Estado_Mover.obtener_objetivo() != null)
            {
                flotar.elegir_agua(Estado_Mover.obtener_objetivo());
            }
            else
            {
                flotar.elegir_agua(agua);
            }

            // A "rio" water uses its CinemachinePath and the "abajo" direction, and any other
            // value is passed on as the float direction.
            if (direccion == "rio")
            {
                flotar.Elegir_rio(agua.GetComponent<CinemachinePath>());
                flotar.elegir_direccion("abajo");
            }
            else
            {
                flotar.elegir_direccion(direccion);
            }

            seguir.Cambiar_objetivo(punto_de_la_curva.transform);
            curva_base = curva;
            Animacion_de_la_curva = punto_de_la_curva;
        }
        else
        {
            if (Objetivo_en_el_agua == false)
            {
                subirse = true;
            }

            flotar.elegir_agua(agua);
            if (direccion == "rio")
            {
                flotar.Elegir_rio(agua.GetComponent<CinemachinePath>());
                flotar.elegir_direccion("abajo");
            }
            else
            {
                flotar.elegir_direccion(direccion);
            }

            seguir?.Cambiar_objetivo(punto_de_la_curva.transform);
            curva_base = curva;
            Animacion_de_la_curva = punto_de_la_curva;
        }

        // Non-fish characters turn off the agent and stop dead, swap the climb colliders, and
        // re-enter movement after 2 s. Fish only start bubbles.
        if (Tipo_de_Personaje != tipo_de_npc.pez)
        {
            Estado_Mover.Agente.enabled = false;
            subir_caer.enabled = false;
            subir_agua.enabled = true;
            Estado.nadar();
            Zonas_golpes[0].entrar_agua(true);
            // Activar_mover_IA sees Nadar_activado true at that time and so enters the move state
            // with the agent off.
            Invoke(nameof(Activar_mover_IA), 2);
            Objeto_fisico.propiedad_fisica().velocity = Vector3.zero;

            Estado_Base = Estado_Mover;
            Estado_Mover?.Enter_State(this);
        }
        else
        {
            burbujas.Play();
        }
    }

    /// <summary>
    /// Leaves the water by clearing every float direction. Non-fish characters get a small upward
    /// push, their land colliders back, and the walk animation.
    /// </summary>
    public void Salir_agua(string direccion)
    {
        flotar.elegir_direccion_objeto("");
        flotar.Establecer_direccion("");
        Nadar_activado = false;
        if (Tipo_de_Personaje != tipo_de_npc.pez)
        {
            // ForceMode.Acceleration ignores mass and acts for one physics step.
            Objeto_fisico.propiedad_fisica().AddRelativeForce(new Vector3(0, 20, 0),
                ForceMode.Acceleration);
            subir_caer.enabled = true;
            subir_agua.enabled = false;
            Zonas_golpes[0].entrar_agua(false);
            Estado.Caminar();
        }
        else
        {
            burbujas.Stop();
        }

        flotar.elegir_direccion("");
    }

    public bool Dar_tolerancia()
    {
        return Quiere_pelear;
    }

    /// <summary>
    /// Provocation counter for peaceful characters. It triggers when var reaches
    /// cantidad_tolerancia and then turns the character and its companions hostile toward the
    /// target.
    /// </summary>
    public void Proteger_arbol(Transform objetivo)
    {
        if (Quiere_pelear == false)
        {
            // Example with tolerance 2: the first call leaves var 1, the second leaves var 2, and
            // the third passes 2 > 1 and triggers.
            if (var > (cantidad_tolerancia -1))
            {
                foreach (Zonas_de_golpes_NPC k in Zonas_golpes)
                {
                    k.ser_bulnerable(true);
                }

                // Zero stopping distance, speed 120 and acceleration 160 make the agent run right
                // up to the target.
                Estado_Mover.Agente.stoppingDistance = 0;
                Estado_Mover.Agente.speed = 120;
                Estado_Mover.Agente.acceleration = 160;
                Objeto_fisico.cambiar_velocidad_atraccion(10);
                

                collider_hablar.enabled = false;
                collider_pelea.enabled = true;
                Mira_acciones.Acvtivar_mira(false);
                Mira_acciones.Reactivar_raggdoll_animado();
                Quiere_pelear = true;
                Datos_principales.Hablara(false);
                huesos.Activar_cabeza(true);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);
                huesos.Definir_objetivo(objetivo.GetComponent<Datos>().Obtener_cabeza());
                huesos.mira = () => { huesos.ajustar_objetivo(); };
                Estado_Mover.Asignar_objetivo(objetivo.transform);
                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                Estado.Caminar();
                Estado_Mover.Encender_IA();
                // Every companion must carry an I_Proteger here, since there is no null check
                // unlike proteger_instantaneo.
                foreach (MonoBehaviour t in companeros)
                {
                    t.GetComponent<Interfaces_NPC.I_Proteger>().proteger_instantaneo(objetivo);
                }

                if (I_Neutrar != null)
                {
                    StopCoroutine(I_Neutrar);
                }
            }
            else
            {
                var++;
            }
        }
    }

    /// <summary>
    /// Turns hostile toward a target with a Datos component. This happens once per registration,
    /// and the same alarm spreads to companions.
    /// </summary>
    public void proteger_instantaneo(Transform objetivo)
    {
        // Objetivo_registrado is set before companions are called, so a companion that lists this
        // character back returns at once and the spread ends.
        if (Objetivo_registrado == false)
        {
            Datos_principales.Activar_vurbuja_dialogo(true);
            Datos_principales.Asignar_texto_burbuja_manual("!!!!...");
            Objetivo_registrado = true;

            collider_hablar.enabled = false;
            collider_pelea.enabled = true;
            Mira_acciones.Acvtivar_mira(false);
            Mira_acciones.Reactivar_raggdoll_animado();
            Quiere_pelear = true;
            // Companions without I_Proteger are skipped by the null-conditional.
            foreach (MonoBehaviour t in companeros)
            {
               t.GetComponent<I_Proteger>()?.proteger_instantaneo(objetivo);
            }

            switch (Tipo_de_Personaje)
            {
                case tipo_de_npc.humano:
                    Estado.Correr();

                    break;

                case tipo_de_npc.gigente_medio:
                    Estado.Correr();
                    break;
            }

            Datos_principales.Hablara(false);
            huesos.Activar_cabeza(true);
            moverse_seguir.Elegir_direccion_mirada(Direccion_original);
            huesos.Definir_objetivo(objetivo.GetComponent<Datos>().Obtener_cabeza());
            huesos.mira = () => { huesos.ajustar_objetivo(); };

            foreach (Zonas_de_golpes_NPC k in Zonas_golpes)
            {
                k.ser_bulnerable(true);
            }

            // The move state is entered before its target is set, and the physical target is taken
            // from that new target.
            Estado_Base = Estado_Mover;
            Estado_Mover?.Enter_State(this);
            Estado_Mover.Asignar_objetivo(objetivo.transform);
            Estado_Mover.Asignar_objetivo_fisico();
            Estado.Caminar();
            Estado_Mover.Encender_IA();
            if (I_Neutrar != null)
            {
                StopCoroutine(I_Neutrar);
            }
        }
    }

    public void Objetivo_a_Protejer(Transform objetivo)
    {
    }

    public void Protejerse()
    {
        foreach (Zonas_de_golpes_NPC k in Zonas_golpes)
        {
            k.ser_bulnerable(true);
        }
    }

    /// <summary>
    /// A peaceful character stops, puts its agent where it stands and returns its head to rest.
    /// Fighters ignore this.
    /// </summary>
    public void Se_aleja()
    {
        if (Quiere_pelear == false)
        {
            Estado_Base = Estado_Neutro;
            Estado_Mover.Acomodar_IA(transform.position);
            Estado.Parada();
            huesos.Activar_cabeza(false);
            huesos.Definir_objetivo(null);
            huesos.mira = () => { };
            huesos.Reestablecer_cabeza();
        }
    }

    public Datos Datos_base()
    {
        return Datos_principales;
    }

    public Interfaces_NPC.I_accion Acciones()
    {
        return Acciones_conversar;
    }

    /// <summary>
    /// Puts the agent under the body, restarts the spline animation and resumes moving, then tries
    /// the swim jump. A swimmer not following the player also jumps into the void.
    /// </summary>
    public void posicionar_Agete()
    {
        Estado_Mover.Agente.gameObject.transform.position = transform.position;
        Estado_Mover.Agente.enabled = true;
        Animacion_de_la_curva.Restart(false);
        Estado_Base = Estado_Mover;
        Estado_Mover?.Enter_State(this);
        // subir_salto checks its own conditions, so calling it here only acts when swimming.
        subir_salto();
        if (Seguir_personaje == false && Nadar_activado)
        {
            saltar_vacio();
        }
    }

    public void Reacctivar_ia()
    {
        Estado_Base = Estado_Mover;
        Estado_Mover?.Enter_State(this);
        Estado_Mover.Agente.enabled = true;
    }

    /// <summary>
    /// Drops every held fish but keeps them listed and armed. permitir_tomar_comida later unlocks
    /// them and empties the list.
    /// </summary>
    public void Soltar_comida()
    {
        foreach (Comida_generica a in peces_atrapados)
        {
            a.Soltar_sin_armar();
        }
        Estado.Soltar_comida();
    }

    /// <summary>
    /// Clearing the armed flag lets other grabbers take the fish again.
    /// </summary>
    public void permitir_tomar_comida()
    {
        foreach (Comida_generica a in peces_atrapados)
        {
            a.Armar(false);
        }

        peces_atrapados.Clear();
    }

    /// <summary>
    /// Only the first hand is used, and an empty list does nothing.
    /// </summary>
    public void Atacar_mano()
    {
            if (mano.Count != 0)
            {
                print("mano ataca");
                mano[0].Vas_a_Golpear(true);
            }
    }

    public void No_atacar_mano()
    {
            if (mano.Count != 0)
            {
                mano[0].Vas_a_Golpear(false);
                Estado.No_Cortar_fruta();
            }
    }

    public void Caminar()
    {
        Estado.Caminar();
    }

    /// <summary>
    /// Opens the damage window on the weapon or, without one, on the feet. No_atacar closes it.
    /// </summary>
    public void Atacar()
    {
        if (arma.arma != null)
        {
            arma.arma.Activar_ataque(true);
        }
        else
        {
            pie.Lastimar(true);
            pie_izq?.Lastimar(true);
        }
    }
    /// <summary>
    /// Closes the damage window, clears esta_golpeando so Golpear can run again, and returns to
    /// walking or standing.
    /// </summary>
    public void No_atacar()
    {
        if (arma.arma != null)
        {
            arma.arma.Activar_ataque(false);
            // Undoes the layer-1 mute set at the start of Golpear.
            Estado.Obtenet_estado_interior().SetLayerWeight(1, 1);
        }
        else
        {
            switch (Tipo_de_Personaje)
            {
                case tipo_de_npc.humano:
                    pie.Lastimar(false);
                    pie_izq?.Lastimar(false);
                    break;
                case tipo_de_npc.gigente_medio:
                    pie.Lastimar(false);
                    pie_izq?.Lastimar(false);
                    break;
            }
        }
        switch (Tipo_de_Personaje)
        {
            case tipo_de_npc.humano:
                Objeto_fisico.impulso_constante().relativeForce = new Vector3(0, 0, 0);
                break;
        }

        esta_golpeando = false;
        if (Quiere_pelear)
        {
            Estado.Caminar();
        }
        else
        {
            Estado.Parada();
        }
        
        // volver_a_pegar becomes true 0.8 s later, and a kick follows after 1 s when Enemigo_cerca
        // is true.
        Invoke(nameof(Espera_a_pegar),0.8f);
        if (Enemigo_cerca)
        {
            Invoke(nameof(Patear),1.0f);
        }
    }

    /// <summary>
    /// Handler for the player's int-coded events. Each case sets a flag or starts a move, and codes
    /// without a case are ignored.
    /// </summary>
    public void Reaccionar(object a,EventArgs e)
    {
        switch ((int) a)
        {  
            
                // Codes 0 and 1 dodge left or right with an upward impulse of 200 and block
                // further dodges until Volver_a_reaccionar.
                case 0:
                    if (Enemigo_cerca && Reaccion)
                    {
                        Reaccion = false;
                        Objeto_fisico.propiedad_fisica().AddRelativeForce(0, 200, 0, ForceMode.Impulse);
                        Estado_Mover.Posicion_mas = Estado_Mover.Distancia_Esquivar_izquierdo;
                        Invoke(nameof(Volver_a_reaccionar), tiempo_de_reaccion);
                    }

                    break;
                case 1:
                    if (Enemigo_cerca && Reaccion)
                    {
                        Reaccion = false;
                        Objeto_fisico.propiedad_fisica().AddRelativeForce(0, 200, 0, ForceMode.Impulse);
                        Estado_Mover.Posicion_mas = Estado_Mover.Distancia_Esquivar_derecho;
                        Invoke(nameof(Volver_a_reaccionar), tiempo_de_reaccion);
                    }

                    break;
                // Code 2 only sets the hammer offset and does not clear Reaccion, so it can repeat
                // before the delay ends.
                case 2:
                    if (Enemigo_cerca && Reaccion)
                    {
                        Estado_Mover.Posicion_mas = Estado_Mover.Distancia_Esquivar_martillar;
                        Invoke(nameof(Volver_a_reaccionar), tiempo_de_reaccion);
                    }
                    break;
                // Code 3 allows climbing, and starts it right away only when following and already
                // next to a wall.
                case 3:
                    escalar = true;
                    if (Seguir_personaje && pared_cerca)
                    {
                        esta_escalando = true;
                        Estado_Mover.Agente.enabled = false;
                    }

                    break;
                case 6:

                    subirse = true;
                    break;
                case 7:
                    Objetivo_en_el_agua = true;
                    break;
                case 8:
                    Objetivo_en_el_agua = false;
                    break;
                case 16:
                    if (Seguir_personaje)
                        Saltar_caida();
                    break;
                // Codes 10 and 11 switch the float target between the move target and the water
                // that was entered.
                case 10:
                    se_sumerje = true;
                    flotar.elegir_agua(Estado_Mover.obtener_objetivo());
                    break;
                case 11:
                    se_sumerje = false;
                    flotar.elegir_agua(agua_entrada);
                    break;
                // Codes 13 and 14 only act for one specific object name. Fruit is cut only when
                // arbol_cerca is also true.
                case 13:
                {
                    if (gameObject.name == "Rez")
                    {
                        cortar_fruta = true;
                        if (arbol_cerca)
                        {
                            Estado.Cortar_fruta();
                            Atacar_mano();
                            Invoke(nameof(No_atacar_mano), 1.5f);
                        }
                    }

                    break;
                }
                case 14:


                    if (gameObject.name == "Rez")
                    {
                        cortar_fruta = false;
                    }

                    break;
                // Code 15 drops every climb mode and jumps, but only for a follower on land.
                case 15:
                    if (Seguir_personaje && Nadar_activado == false)
                    {
                        escalar = false;
                        camina_linea = false;
                        esta_escalando = false;
                        Subir_pared = false;
                        Saltar();
                    }

                    break;
    }
    }

    /// <summary>
    /// Set 0.8 s after each blow by No_atacar.
    /// </summary>
    public void Espera_a_pegar()
    {
        volver_a_pegar = true;
    }

    /// <summary>
    /// Re-arms dodging and clears the dodge offset.
    /// </summary>
    public void Volver_a_reaccionar()
    {
        Reaccion = true;
        Estado_Mover.Posicion_mas = Vector3.zero;
    }

    public void Activar_reaccion()
    {
        Reaccion = true;
    }

    public bool Esta_peleando()
    {
        return Quiere_pelear;
    }

    /// <summary>
    /// Leaves fighting, turns talking and aiming back on, and drops any weapon, which starts
    /// Soltar_arma's 10 s lock.
    /// </summary>
    public void Calmarse()
    {

        Quiere_pelear = false;
        Datos_principales.Hablara(true);
        Mira_acciones.Acvtivar_mira(true);
        if (arma.arma != null)
        {
            Soltar_arma();
        }
    }

    /// <summary>
    /// Death. It switches off every listed collider, the agent, the animator and this component,
    /// drops the weapon and ends any attack.
    /// </summary>
    public void Murio()
    {
        foreach (var t in colisiones)
        {
            t.enabled = false;
        }

        Quiere_pelear = false;
        // The agent's whole GameObject is deactivated, not just the component.
        Estado_Mover.Agente.gameObject.SetActive(false);
        Estado_Base = Estado_Neutro;
        Rae.On_Golpear -= Reaccionar;
        Mira_acciones.Acvtivar_mira(false);
        
        Estado.Obtenet_estado_interior().enabled = false;
        this.enabled = false;
        Estado_Mover.Agente.enabled = false;
        if (arma.arma != null)
        {
            Soltar_arma();
        }

        Datos_principales?.Activar_vurbuja_dialogo(false);
        No_atacar();
        No_atacar_mano();

        // Human and medium giant also enable coll_agarrar, and all humanoid kinds stop animations
        // and switch off both eye rigs.
        switch (Tipo_de_Personaje)
        {
            case tipo_de_npc.humano:
                coll_agarrar.enabled = true;
                Estado.Detener_animaciones();
                ojoL.enabled = ojoR.enabled = false;
                break;
            case tipo_de_npc.gigente_medio:
                coll_agarrar.enabled = true;
                Estado.Detener_animaciones();
                ojoL.enabled = ojoR.enabled = false;
                break;
            case tipo_de_npc.gigante_alto:
                Estado.Detener_animaciones();
                ojoL.enabled = ojoR.enabled = false;
                break;
        }
    }

    /// <summary>
    /// Records the mission number as done, raises mission events 1 and then 0, and removes the
    /// subscriptions added by Segir_personaje.
    /// </summary>
    public void Concluir_mision()
    {
        Datos_principales.Obtener_progresion().concluir_mision(numero_de_mision);
        Datos_principales.Evento_Misiones().Elegir_evento(1, 0);
        Datos_principales.Evento_Misiones().Elegir_evento(0, 0);
        Rae.On_Golpear -= Reaccionar;
        Telequinesis.On_llamar -= Posicion_plataforma;
    }
    public void Atravesarse()
    {
        Objeto_fisico.Atravesar_objetos();
    }

    /// <summary>
    /// Destroys the objects unparented in OnEnable, the agent and this character. Since they were
    /// detached, destroying this GameObject alone would leave them behind.
    /// </summary>
    public void Destruirse()
    {
        foreach (Transform t in Objetos_a_desparentar)
        {
            // Destroy takes effect at the end of the frame, so the loop can finish before anything
            // is removed.
            Destroy(t.gameObject);
        }
        Destroy(Estado_Mover.Agente.gameObject);
        Destroy(gameObject);
    }

    private Vector3 punto;
    private Spline linea;

    /// <summary>
    /// Copies the spline position at parameter a into punto. EvaluatePosition takes a normalised
    /// parameter from 0 to 1 along the whole spline.
    /// </summary>
    public void Punto_de_la_Linea(float a)
    {
        punto.x = linea.EvaluatePosition(a).x;
        punto.y = linea.EvaluatePosition(a).y;
        punto.z = linea.EvaluatePosition(a).z;
    }

    public void Cambiar_profundidad(float p)
    {
        flotar.Cambiar_profundidad(p);
    }

    public void Va_a_pescar(bool a)
    {
        esta_pesacndo = a;
    }

    public bool Quiere_pescar()
    {
        return esta_pesacndo;
    }

    /// <summary>
    /// Walks to one of the points stored in Datos. The branches match Ir_a_punto_sospecha without
    /// the 6 s stop, and fish again pick a random point.
    /// </summary>
    public void Ir_a_punto(sbyte a)
    {
        switch (Tipo_de_Personaje)
        {
            case tipo_de_npc.humano:
                Datos_principales.Activar_punto((sbyte)a);
                Estado_Mover.Asignar_objetivo(Datos_principales.obtener_punto(a));
                Estado.Caminar();
                if (Nadar_activado == false)
                {
                    Estado_Mover.Agente.enabled = true;
                }

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);
                break;
            case tipo_de_npc.gigente_medio:
                Datos_principales.Activar_punto((sbyte)a);
                Estado_Mover.Asignar_objetivo(Datos_principales.obtener_punto(a));
                if (Nadar_activado == false)
                {
                    Estado_Mover.Agente.enabled = true;
                    Estado.Caminar();
                }
                else
                {
                    Estado.nadar();
                }

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);

                break;
            case tipo_de_npc.gigante_alto:
                Datos_principales.Activar_punto((sbyte)a);
                Estado_Mover.Asignar_objetivo(Datos_principales.obtener_punto(a));
                Estado.Caminar();
                if (Nadar_activado == false)
                {
                    Estado_Mover.Agente.enabled = true;
                }

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);

                break;
            // The index passed in is ignored. A random value from 0 to Cantidad_de_puntos() is
            // used instead.
            case tipo_de_npc.pez:
            {
                int punto_al_azar=dato_random.Next(0,Datos_principales.Cantidad_de_puntos()+1);
                Estado_Mover.Asignar_objetivo(Datos_principales.obtener_punto( (sbyte)punto_al_azar));
                Estado_Mover.Asignar_objetivo_fisico();

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);
                break;
            }
            case tipo_de_npc.vaca:
                Datos_principales.Activar_punto((sbyte)a);
                Estado_Mover.Asignar_objetivo(Datos_principales.obtener_punto(a));
                Estado.Caminar();
                if (Nadar_activado == false)
                {
                    Estado_Mover.Agente.enabled = true;
                }

                Estado_Base = Estado_Mover;
                Estado_Mover?.Enter_State(this);
                moverse_seguir.Elegir_direccion_mirada(Direccion_original);
                break;
        }
    }

    /// <summary>
    /// Picks a mission script by index. Until this runs, mision is null and every
    /// Obtener_mision()?. call in the class does nothing.
    /// </summary>
    public void Elegir_mision(int a)
    {
        mision = script_mision[a].GetComponent<I_Acciones_mision>();
    }

    public void Asignar_misiones(List<MonoBehaviour> a)
    {
        script_mision = a;
    }

    /// <summary>
    /// Can return null, which is why every caller in this class uses ?. on the result.
    /// </summary>
    public Interfaces_NPC.I_Acciones_mision Obtener_mision()
    {
        return mision;
    }
    
    public void Asignar_progresion(Progresion a)
    {
        progre = a;
    }
    /// <summary>
    /// Saves through the progression object, and nothing happens when none is set.
    /// </summary>
    public void Guardar_progreso()
    {
        
        progre?.Guardar_Auto(pausa.id,EventArgs.Empty);
    }

    /// <summary>
    /// Unlike Guardar_progreso, this uses progre without a null check.
    /// </summary>
    public void Cambiar_nivel_mision(int r)
    {
        progre.Asignar_nueva_mision(r);
    }
}
