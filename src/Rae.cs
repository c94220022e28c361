using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Animations.Rigging;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.Rendering;
using UnityEngine.Serialization;
using UnityEngine.UI;
using static UnityEngine.Rendering.DebugUI;
using Button = UnityEngine.UI.Button;
using static Control_Principal.Control_Rae;
using Image = UnityEngine.UI.Image;
using UnityEngine.Animations;
using static movimientos.Cambiar_direccion_al_Caminar;
using Unity.VisualScripting;
using UnityEngine.AI;
using UnityEngine.Splines;
public partial class Rae: MonoBehaviour, Interfaces_NPC.I_Llamar, interfaces_usuario.I_Tomar_Objeto, Interfaces_NPC.I_saltar,Interfaces_NPC.I_lastimarse,interfaces_usuario.I_subir_orilla,Interfaces_NPC.I_jugador_cerca
{                                                                         //Se configura en el configurador de comportamientos la maquina de estados
    //movimiento de la camara
    [SerializeField] protected movimientos.Cambiar_direccion_al_Caminar angulo; //cambia la direccion a donde se  mueve el jugador
    [SerializeField] protected movimientos.Moverse Movimiento; //cambia la direccion a donde se  mueve el jugador
    [SerializeField] private string dirigir1;

    //datos para manejar los otros personajes
    [SerializeField] protected Seguit objeto_que_te_sigue;
    [SerializeField] private atributos_de_objetos.ObjetoManipulable objeto_fisico; //solo por si acaso hay telequinesis 
    //control de cada uno del personaje
    [SerializeField] protected Control_Principal.Control_Rae control;
    [SerializeField] protected atributos_de_objetos.Camaras_a_controlar camaras;
    [SerializeField] protected animaciones_base.animacion_base estados;
    [SerializeField] protected Sistema_de_sonido.Sistema_de_sonido sonidos;
    [SerializeField] protected Girar_personaje _girar;
    [SerializeField] private control_de_telas control_telas;
    public mecanicas.Flotar flotas;//flotar
    [SerializeField] private Controlar_detectores detectores; //averiguar si alguien te alcanza a ver
                                                              // los detectores se esta haciendo cada vez que Rae alza un objeto
    [SerializeField] private Detector_orilla orilla;
    [SerializeField] private Seguir_fisicas seguir; //para sequir a bordo de una plataforma
    [SerializeField] private Transform curva;
    [SerializeField] private SplineAnimate punto_de_la_curva;
    public float velocidad_curva;
    private Vector2 direccion_nadar;

    /// <summary>
    /// When true, telekinesis is set for both hands, as the comment on this field notes.
    /// </summary>
    [Tooltip("ponlo true si es un personaje de prueba antes de ser la version final9")]public bool Personaje_prueba; //para poner la telequinesis en las 2 manos
    /// <summary>
    /// Static, so one value is shared by every Rae instance and is kept until code changes it, not
    /// reset when an object is created.
    /// </summary>
    public static bool Personaje_cambio;
    public Canvas plantilla;
    public List<Texture> pieles;
    private bool te_puedes_sentar;
    /// <summary>
    /// Static and shared by every instance; any object writing it changes the value all readers
    /// see.
    /// </summary>
    public static Vector2 movimientos_escalar;
    public static bool Ropa_activada;

    [SerializeField] private Sistema_de_vida.Vida _vida;
    [SerializeField] private GameObject plantilla_perdiste;
    [SerializeField] private Button boton_perdiste;
    [SerializeField] private EventSystem evento;
    //para subir el reglaje de color
    [SerializeField] private Material piel;
    [SerializeField] private Color color_original;

    //reglaje de la cabeza y las manos
    [SerializeField] private Rig Cabeza;
    [SerializeField] private Rig ojoR;
    [SerializeField] private Rig ojoL;
    [SerializeField] private Rig brazo_derecho;
    [SerializeField] private Rig brazo_izquierdo;


    [SerializeField] private ParentConstraint cabeza_controlador;
    [SerializeField] private Transform mano_controlador_derecho;
    [SerializeField] private Transform mano_controlador_izquierdo;

    /// <summary>
    /// ConstraintSource is a struct, so changing this field does not affect a constraint until the
    /// value is assigned back to it.
    /// </summary>
    private ConstraintSource Mira;
    [SerializeField] private Datos Datos_rae;
    /// <summary>
    /// Stored as sbyte, so the hit limit must stay within -128 to 127; a larger value entered in
    /// the Inspector will not fit this type.
    /// </summary>
    [SerializeField] private sbyte golpes_maximo;
    /// <summary>
    /// Counts hits against golpes_maximo and shares its sbyte range, so incrementing past 127 would
    /// wrap to a negative number.
    /// </summary>
    private sbyte Golpes;
    private bool lado_golpe;
    private bool levitando_objeto;
    /// <summary>
    /// Keeps the running routine so it can be passed to StopCoroutine later; starting a new one
    /// without stopping the old one would leave both running.
    /// </summary>
    private IEnumerator golpes_dobles;
    [SerializeField] private Aderirse pie_d;
    [SerializeField] private Aderirse pie_i;


    [SerializeField] private List<Manos> Manos_golpes;

    [SerializeField] private Light lampara;

    private string cama;

    //DATOS PARA ARBOLES
    private bool Es_un_arbol;
    private bool Subirse_act;
    private string Id_alargar_mano;

    //DATOS PARA DETECTAR EL SUELO
    private bool Estas_en_el_suelo;
    private bool Descansando;
    private bool Te_quemas;
    private bool Orden_peloton;
    private float subir_por_suelos_inclinados;
    /// <summary>
    /// Static flags like this are shared by all instances; set them with that in mind, because one
    /// character changing it changes it for everyone.
    /// </summary>
    public static bool Rea_escondida;

    public Animator Yuka_cabeza;
    public bool esta_escalando;
    public bool esta_nadando;
    //configuraciones del control del personaje
    public static bool Hablando;
    private bool Se_activo_hablar;
    /// <summary>
    /// Static and shared, like Hablando.
    /// </summary>
    public static bool Te_acercaste_para_hablar;
    private string Item_encontrado;
    private Objeto_iterativo Objeto;
    [SerializeField] private Canvas Conversacion;
    [SerializeField] private TextMeshProUGUI Dialogos_del_personaje;
    [SerializeField] private TextMeshProUGUI nombre;
    private int indice_dialogo;


    [SerializeField] private ParticleSystem Gotas;
    [SerializeField] private ParticleSystem Fuego;
    [SerializeField] private ParticleSystem Gotas_raspadas;
    private bool Inmunidad;
    private Datos Dialogos_elegidos;

    //para modificar cuando este acersa a estructuras que regeneran el cuerpo
    public Image sol;
    public Image calor;
    public Image lluvia;
    public Image fuego;

    //datos sobre los objetos a controlar
    [SerializeField] private List<Texture> imagenes_objetos;
    [SerializeField] private TextMeshProUGUI informacion_objeto;
    [SerializeField] private TextMeshProUGUI cantidad;
    [SerializeField] private RawImage imagen_de_objeto_seleccionado;
    [SerializeField] private GameObject plantilla_Informe; //mueve la plantilla de informaion (cuando seleccione un NPC, va a tener 3 opciones)
                                                           //este controla el climax del juego para activar posibles escenas cerradas
    [SerializeField] private GameObject objeto_a_girar;
    [SerializeField] private Transform punto_a_controlar;

    [SerializeField] private Transform camara_transforma;
    private Vector3 punto_apuntado; //es el punto donde va a colocar la telequinesis
    private bool Apunta;
    private bool Telequinesis_activada;
    [SerializeField] private GameObject brazalete;
    [SerializeField] private Yukari yuka_amigo;
    [SerializeField] private List<Collider> Detectores_trigers;
    private Interfaces_NPC.I_accion Acciones;
    
    
    
    /// <summary>
    /// Assigned in the Inspector; listeners added there run when another character triggers it.
    /// </summary>
    public UnityEvent evento_NPC; //para controlar gatillar eventos provocados por otro npc
    [SerializeField] private Dialogos Informacion_plantilla;

    private Arma_generica arma_guardar;
    [SerializeField] protected GameObject Grillete;
    bool grillete_activado;
    [SerializeField] private AudioListener oido;
    [SerializeField] RawImage senal;

    [SerializeField] private RectTransform Burbuja_letrero; //burbuja de letrero
    [SerializeField] private TextMeshProUGUI dialogo_letrero; //dialogo del letrero
    [SerializeField] GameObject Rea_cerca_detector;


    [SerializeField] private ConstantForce fuerza_antigravedad;//fuerza 
    bool Gravedad_destruida;
    Planta_generica arbol;
    /// <summary>
    /// An array field; an empty array means there are no clothing colliders to loop over.
    /// </summary>
    [SerializeField] private CapsuleCollider[] coll_ropa;
    [SerializeField] private List<SphereCollider> esphera;

    #region Eventos

    /// <summary>
    /// Instance event; each Rae keeps its own subscriber list.
    /// </summary>
    public event EventHandler On_guardar_comida; //para pedirle al jugador ttomar de mi comida

    public event EventHandler On_guardar_Arma;

    /// <summary>
    /// Static events keep a reference to every subscriber until it unsubscribes, so a listener that
    /// is destroyed without removing its handler stays referenced.
    /// </summary>
    public static event EventHandler On_Dirigir_peloton;

    public static event EventHandler On_Apagar_relog;

    public static event EventHandler On_Cambiar_dia;

    public static event EventHandler On_Desbloquear_atributos;

    public static event EventHandler On_Golpear;

    public static event EventHandler On_seguir_linea;

    public static event EventHandler On_Seleccionar;

    public static event EventHandler On_siguiente_nivel;
    #endregion
    /// <summary>
    /// Routine handles are kept in fields so they can be stopped by reference; a field that was
    /// never assigned is null and must not be passed to StopCoroutine.
    /// </summary>
    IEnumerator I_ciclo_animacion;
    Vector3 iq;

    bool Suelo;

    bool suelo1, suelo2;
    private Telequinesis Objeto_Manipulable;
    private Arma_generica ddd;
    private bool esta_libre;
    /// <summary>
    /// Sitting, sleeping and other timed states each keep their own handle so that stopping one
    /// does not stop the others.
    /// </summary>
    IEnumerator I_sentarse;
    IEnumerator I_dormir;
    string tipo_de_conversacion;
    IEnumerator I_Ignorar;
    IEnumerator I_Suelo;
    IEnumerator I_Quemas;
    [SerializeField] List<GameObject> ropa;
    public static bool piel_recuperada;
    int variable;
    int mano_tomar;
    bool Siguiente;
    IEnumerator I_Calor, I_frio;
    /// <summary>
    /// Static and shared by all instances, so one character's exposure is seen by all readers.
    /// </summary>
    public static bool Expuesto_al_frio;
    /// <summary>
    /// Shared the same way as Expuesto_al_frio.
    /// </summary>
    public static bool Expuesto_al_calor;
    IEnumerator I_cansancio;
    IEnumerator I_curarse_agua;
    [SerializeField] private pausa pausa_controlador;
    IEnumerator I_hab;
    bool ciclo_hablar;
    bool opcion_elejida;
    bool elejir_opcion;
    public bool Antigravedad_Activado;
    bool lado_pie;
    IEnumerator I_dormir_poco;
}
