/*
 * Runs the pause and in-game menu for Rae and Yukari. Awake connects events from the tutorial, the
 * autosave and Rae's controller, builds the input actions and attaches handlers to them. One
 * handler opens the gameplay button panel and restarts Apagar_plantilla_botones on each
 * directional press. Another swaps control, camera and tracker between the two characters once
 * LL_yukari is set. After loading saved data, cargar_estado picks the hair for the current level.
 * Unlock flags, the level and the hair progress are static, so every instance shares them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using System;

public partial class pausa : MonoBehaviour
{
    //pantallas
    [SerializeField] Canvas Plantilla;
    [SerializeField] Canvas plantilla_del_gameplay;
    [SerializeField] Canvas plantilla_opciones;
    [SerializeField] Canvas plantilla_escojer;
    [SerializeField] EventSystem eventos_base;
    /// <summary>
    /// Must be assigned in the inspector, because Awake and OnDisable add and remove its events
    /// with no null check.
    /// </summary>
    [SerializeField] Rae control_rae;
    //personaje
    [SerializeField] Texture piel_;
    [SerializeField] Texture piel_maya;
    [SerializeField] Material Rae_piel;
    [SerializeField] List<GameObject> ropa;
    [SerializeField] GameObject Sombrero_viejo;
    [SerializeField] RawImage Sombreo_V;
    [SerializeField] List<GameObject> Cabello;
    [SerializeField] List<sbyte> cantidad;
    //Boton
    [SerializeField] Button boton;
    [SerializeField] Button boton_opcciones;
    [SerializeField] Button boton_tomar;
    AsyncOperation escena_cargando;
    //tiempo
    private Control_juego control;
    private bool detener;
    private bool usas_anillo;
    /// <summary>
    /// Awake sets this to the string "no" before any handler can read it.
    /// </summary>
    private string arma_en_mano;

    /// <summary>
    /// Because it is static, every instance shares this value and it persists across scene loads.
    /// </summary>
    [Range(0, 31)]
    public static int dia_pelo_progreso;
    //comida
    //-----------------------------------------
    [SerializeField] Canvas Comida_opciones;
    //texto de informacion
    [SerializeField] TextMeshProUGUI Pausa_informacion;
    //texto boton
    [SerializeField] TextMeshProUGUI boton_activar_interfaz;
    /// <summary>
    /// Food entries set in the inspector; this file only declares them and starts with an empty
    /// list.
    /// </summary>
    [SerializeField] List<Comida> _C= new List<Comida>();
    //sandia
    private int sandia;
    [SerializeField] TextMeshProUGUI Sanida_cantidad;
    [SerializeField] TextMeshProUGUI sandia_cantidad_plantilla;
    [SerializeField] GameObject sandia_prefab;
    //sandia partida
    private int sandia_partida;
    [SerializeField] TextMeshProUGUI Sandida_partida_cantidad;
    [SerializeField] TextMeshProUGUI Sandida_partida_cantidad_plantilla;
    [SerializeField] GameObject sandia_partida_prefab;

    [SerializeField] Button Comida_boton;
    //mango
    private int mango;
    [SerializeField] TextMeshProUGUI mango_cantidad;
    [SerializeField] TextMeshProUGUI mango_cantidad_plantilla;
    [SerializeField] GameObject mango_prefab;

    //papaya
    private int papayo;
    [SerializeField] TextMeshProUGUI papaya_cantidad;
    [SerializeField] TextMeshProUGUI papaya_cantidad_plantilla;
    [SerializeField] GameObject papaya_prefab;

    //pera
    private int pera;
    [SerializeField] TextMeshProUGUI pera_cantidad;
    [SerializeField] TextMeshProUGUI pera_cantidad_plantilla;
    [SerializeField] GameObject pera_prefab;

    //coco
    private int coco;
    [SerializeField] TextMeshProUGUI coco_cantidad;
    [SerializeField] TextMeshProUGUI coco_cantidad_plantilla;
    [SerializeField] GameObject coco_prefab;
    
    //coco cocido
    
    private int coco_cocido;
    [SerializeField] TextMeshProUGUI coco_cocido_cantidad;
    [SerializeField] TextMeshProUGUI coco_cocido_cantidad_plantilla;
    [SerializeField] GameObject coco_cocido_prefab;

    //uvas
    private int uvas;
    [SerializeField] TextMeshProUGUI uva_cantidad;
    [SerializeField] TextMeshProUGUI uva_cantidad_plantilla;
    [SerializeField] GameObject uva_prefab;

    //cebolla
    [SerializeField] TextMeshProUGUI cebolla_cantidad;
    [SerializeField] TextMeshProUGUI cebolla_cantidad_plantilla;
    [SerializeField] GameObject cebolla_prefab;
    private int cebolla;

    //cebolla cocida

    [SerializeField] TextMeshProUGUI cebolla_cocida_cantidad;
    [SerializeField] TextMeshProUGUI cebolla_cocida_cantidad_plantilla;
    [SerializeField] GameObject cebolla_cocida_prefab;
    private int cebolla_cocida;


    //jitomate

    [SerializeField] TextMeshProUGUI jitomate_cantidad;
    [SerializeField] TextMeshProUGUI jitomate_cantidad_plantilla;
    [SerializeField] GameObject jitomate_prefab;
    private int jitomate;

    //jitomate cocido

    [SerializeField] TextMeshProUGUI jitomate_cocido_cantidad;
    [SerializeField] TextMeshProUGUI jitomate_cocido_cantidad_plantilla;
    [SerializeField] GameObject jitomate_cocido_prefab;
    private int jitomate_cocido;

    //agua
    [SerializeField] TextMeshProUGUI agua_cantidad;
    [SerializeField] TextMeshProUGUI agua_cantidad_plantilla;
    [SerializeField] GameObject agua_prefab;
    private int agua;

    //huevo
    [SerializeField] TextMeshProUGUI huevo_cantidad;
    [SerializeField] TextMeshProUGUI huevo_cantidad_plantilla;
    [SerializeField] GameObject huevo_prefab;
    private int huevo;

    //huevo cocido
    [SerializeField] TextMeshProUGUI huevo_cocido_cantidad;
    [SerializeField] TextMeshProUGUI huevo_cocido_cantidad_plantilla;
    [SerializeField] GameObject huevo_cocido_prefab;
    private int huevo_cocido;

    //pescado
    [SerializeField] TextMeshProUGUI pescado_cantidad;
    [SerializeField] TextMeshProUGUI pescado_cantidad_plantilla;
    [SerializeField] GameObject pescado_prefab;
    private int pescado;

    //pescado cocido
    [SerializeField] TextMeshProUGUI pescado_cocido_cantidad;
    [SerializeField] TextMeshProUGUI pescado_cocido_cantidad_plantilla;
    [SerializeField] GameObject pescado_cocido_prefab;
    private int pescado_cocido;

    //leche
    [SerializeField] TextMeshProUGUI leche_cantidad;
    [SerializeField] TextMeshProUGUI leche_cantidad_plantilla;
    [SerializeField] GameObject leche_prefab;
    private int leche;

    //pan
    [SerializeField] TextMeshProUGUI pan_cantidad;
    [SerializeField] TextMeshProUGUI pan_cantidad_plantilla;
    [SerializeField] GameObject pan_prefab;
    private int pan;

    //trigo
    [SerializeField] TextMeshProUGUI trigo_cantidad;
    [SerializeField] TextMeshProUGUI trigo_cantidad_plantilla;
    [SerializeField] GameObject trigo_prefab;
    private int trigo;


    /// <summary>
    /// Kept as a string, like Arma_seleccionada, instead of a reference to the food object.
    /// </summary>
    private string Comida_seleccionada;
    //----------------------------------------

    //Armas
    //----------------------------------------
    [SerializeField] protected GameObject Arma_1;
    [SerializeField] protected GameObject Arma_2;
    [SerializeField] protected GameObject Arma_3;
    [SerializeField] protected GameObject Arma_4;
    //----------------------------------------

    //tronco
    /// cantidad de troncos
    [SerializeField] protected GameObject tronco;
    [Range(0, 20)]
    int Cantidad_troncos;
    bool tronco_usado;
    bool machete_usado;
    bool palo_usado;
    bool martillo_usado;
    bool barilla_usado;

    [SerializeField] TextMeshProUGUI tronco_cantidad;
    [SerializeField] TextMeshProUGUI tronco_cantidad_plantilla;

    [SerializeField] Canvas Botones_en_la_plantilla;

    //----------------------------------------
    private bool Interfaz_activada;
    /// <summary>
    /// Set in Awake to the full path of the JSON save file, so it is only valid after Awake has
    /// run.
    /// </summary>
    public string archivo_guardado;
    private Datos_Guardados _guardados;
    [SerializeField] Transform Rae_T;
    [SerializeField] Transform Yukari_T;

    [SerializeField] AudioSource sonido_menu;
    [SerializeField] Coleccion_Sonido sonidos;

    Scene Escena_principal;

    [SerializeField] Image Barra_de_carga;

    /// <summary>
    /// cargar_estado handles only 1, 2 and 3; any other value leaves every hair object and image as
    /// it was.
    /// </summary>
    [Range(1, 3)]
    public static int nivel_del_juego;

    [SerializeField] Cinemachine.CinemachineFreeLook camara_rea;
    [SerializeField] Cinemachine.CinemachineFreeLook camara_yukari;

    [SerializeField] Yukari yuka_control;
    [SerializeField] Image Flecha;

    [SerializeField] Seguit seguimiento;

    public static bool usa_maya;

    public Button boton_inicial;

    [SerializeField] private EventSystem eventos_plantilla;

    /// <summary>
    /// Holds the running enumerator so StopCoroutine can stop that exact instance. Each restart
    /// calls Apagar_plantilla_botones again, because a stopped or finished enumerator cannot start
    /// over from the beginning.
    /// </summary>
    IEnumerator encender_plantilla_de_botones_en_Gameplay;

    [SerializeField] private TextMeshProUGUI Letra_guardar;

    /// <summary>
    /// These unlock flags are static, so they outlive this object and every instance sees the same
    /// values.
    /// </summary>
    public static bool LL_anillo;
    public static bool LL_ropa_fresca;
    public static bool LL_vestido;
    public static bool LL_vestido_corto;
    public static bool LL_brazalete;
    public static bool LL_sombrero;
    public static bool LL_toga;
    public static bool LL_tronco;
    public static bool LL_machete;
    public static bool LL_aretes;
    public static bool LL_palo;
    public static bool LL_martillo;
    public static bool LL_barilla;

    //----------------------------------------//
    public static bool LL_mango;
    public static bool LL_sandia;
    public static bool LL_sandia_partida;
    public static bool LL_pera;
    public static bool LL_coco;
    public static bool LL_coco_cocido;
    public static bool LL_pan;
    public static bool LL_pez;
    public static bool LL_pescado_cocido;
    public static bool LL_trigo;
    public static bool LL_agua;
    public static bool LL_leche;
    public static bool LL_jitomate;
    public static bool LL_jitomate_cocido;
    public static bool LL_uva;
    public static bool LL_cebolla;
    public static bool LL_cebolla_cocida;

    public static bool LL_papaya;
    public static bool LL_huevo;
    public static bool LL_huevo_cocido;

    //Personajes
    public static bool LL_yukari;

    public List<Image> botones_comida;
    public List<Image> botones_ropa;
    public List<Image> botones_armas;

    public List<Image> botones_comida_ext;
    public List<Image> botones_ropa_ext;
    public List<Image> botones_armas_exr;

    public List<Image> armas_boton;


    /// <summary>
    /// These flags are only set to true by Tutorial_superado, one for each step number from 0 to 6,
    /// and are never cleared here.
    /// </summary>
    bool tomar;
    bool hablar;
    bool comer;
    bool tomar_arma;
    bool correr;
    bool guardar_item;
    bool dormir;

    [SerializeField] List<RawImage> ropas;
    [SerializeField] List<RawImage> Cabello_I;
    [SerializeField] List<RawImage> Pieles;

    [SerializeField]private Canvas Volumen_plantilla;
    [SerializeField] private Canvas tamano_pantalla;
    public AudioMixer efectos, voz, ambiente;
    public Slider Barra_efectos, Barra_ambiente, Barra_Voz;
    [Range(0.001f, 1)]
    float vol_ambiente, vol_voz, vol_efectos;

    [SerializeField] List<Button> botones_de_opciones;
    [SerializeField] List<TextMeshProUGUI> Letreros;
    [SerializeField] Dialogos Menu_idioma;
    [SerializeField] Canvas idioma_plantilla;

    [SerializeField] Button boton_idioma;

    private GameObject comida;

    [SerializeField] UnityEngine.InputSystem.PlayerInput Rea_control;
    [SerializeField] UnityEngine.InputSystem.PlayerInput Yukari_control;

    public static string id;

    private bool sumerjirse;

    bool Guardado_activado;
    [SerializeField] List<GameObject> interfaz_yukari;
    [SerializeField] GameObject Yukari_base;
    /// <summary>
    /// These events are static, so each handler stays attached after its object is gone until it is
    /// removed with -=.
    /// </summary>
    public static event EventHandler On_eliminar_tutorial;
    public static event EventHandler On_guardar_datos_escena;
    public static event EventHandler On_evento_anillo;
    public static event EventHandler On_evento_brazalete;

    string Arma_seleccionada;
    string ar;

    bool anillo_c;
    public bool brazalete_c;
    public GameObject Brazalete;
    public UnityEngine.UI.RawImage Brazalete_I;
    private bool Arete;
    [SerializeField] GameObject AreteL;
    [SerializeField] GameObject AreteR;
    [SerializeField] GameObject pendientes;
    private bool Sombrero_act;
    public static event System.EventHandler On_apagar_sistemas;
    private bool frames;
    [Tooltip("texto del boton fpss")]
    [SerializeField] TextMeshProUGUI Texto_fps;
    [Tooltip("texto del boton fpss")]
    [SerializeField] TextMeshProUGUI Texto_Iluminacion;

    [SerializeField] protected Camera Camara_principal;
    bool sombra_activada;
    bool efectos_activados;
    [Tooltip("texto del boton fpss")]
    [SerializeField] TextMeshProUGUI Texto_efectos;

    /// <summary>
    /// Unity calls Awake before OnEnable, so the Control_juego created here already exists when
    /// OnEnable enables its actions. cargar_estado runs last and reads nivel_del_juego and
    /// usas_anillo as they stand after Cargar_datos_M.
    /// </summary>
    private void Awake()
    {

        arma_en_mano = "no";
        Guardado_activado = true;
        tutorial.On_superado += Tutorial_superado;
        // Awake runs once per object, so this subscription is made once; OnDisable removes it.
        Guardar_automatico.On_guardar += Guardar_externo;
        // The save file sits under Application.persistentDataPath, the folder that stays writable
        // on every platform.
        archivo_guardado = Application.persistentDataPath + "/datosjuego.json";
        control_rae.On_guardar_comida += guardar_comida;
        control_rae.On_guardar_Arma += guardar_arma;
        detener = false;
        // Everything below attaches handlers to this instance's actions, so it must be created
        // before any handler is added.
        control = new Control_juego();

        control.Menu.Pausa.performed += ctx => Pause();
        control.Menu.Atras.performed += ctx => atras();

        // Exact float comparisons mean only pure directions count. A stick reading of (0.7, 0.7)
        // or (0, 0.5) matches no case and is ignored, while a d-pad's (0, 1) does.
        control.Menu.Moverse_plantilla.performed += ctx =>
        {
            float y = ctx.ReadValue<Vector2>().y;
            float x = ctx.ReadValue<Vector2>().x;
            switch (y)
            {
                // Up opens the panel when it is closed. When it is already open, up only restarts
                // the coroutine, like the other directions.
                case 1:
                    if (x != 0)
                        break;
                    if (!Botones_en_la_plantilla.enabled)
                    {
                        // Enables both the panel canvas and its own EventSystem before Select, so
                        // the first button can receive focus.
                        Botones_en_la_plantilla.enabled = true;
                        eventos_plantilla.enabled = true;
                        boton_inicial.Select();
                        encender_plantilla_de_botones_en_Gameplay = Apagar_plantilla_botones();
                        // Disables character switching while the panel is open; nothing in this
                        // handler enables it again.
                        control.Cambiar_personaje.Cambio.Disable();
                        StartCoroutine(encender_plantilla_de_botones_en_Gameplay);
                        control_rae.sumerjirse(false);
                        // Reguardar_arma is only enabled here, so Volver_a_guardar_arma can only
                        // be reached after up has opened the panel.
                        control.Menu.Reguardar_arma.Enable();

                        control_rae.Activar_desactivar_lampara(false);
                        break;
                    }
                    // Stops the current run and starts a fresh one, so Apagar_plantilla_botones
                    // starts over from its beginning on every accepted press.
                    StopCoroutine(encender_plantilla_de_botones_en_Gameplay);
                    encender_plantilla_de_botones_en_Gameplay = Apagar_plantilla_botones();
                    StartCoroutine(encender_plantilla_de_botones_en_Gameplay);
                    break;
                // Down never opens the panel; it only restarts the coroutine when the panel is
                // already showing.
                case -1:
                    if (x != 0)
                        break;
                    if (!Botones_en_la_plantilla.enabled)
                        break;
                    StopCoroutine(encender_plantilla_de_botones_en_Gameplay);
                    encender_plantilla_de_botones_en_Gameplay = Apagar_plantilla_botones();
                    StartCoroutine(encender_plantilla_de_botones_en_Gameplay);
                    break;
                // Left and right act the same way: each restarts the coroutine while the panel is
                // open and does nothing otherwise.
                case 0:
                    switch (x)
                    {
                        case 1:
                            if (!Botones_en_la_plantilla.enabled)
                                break;
                            StopCoroutine(encender_plantilla_de_botones_en_Gameplay);
                            encender_plantilla_de_botones_en_Gameplay = Apagar_plantilla_botones();
                            StartCoroutine(encender_plantilla_de_botones_en_Gameplay);
                            break;
                        case -1:
                            if (Botones_en_la_plantilla.enabled)
                            {
                                StopCoroutine(encender_plantilla_de_botones_en_Gameplay);
                                encender_plantilla_de_botones_en_Gameplay = Apagar_plantilla_botones();
                                StartCoroutine(encender_plantilla_de_botones_en_Gameplay);
                            }
                            break;
                    }
                    break;
            }
        };

        control.Menu.Reguardar_arma.performed += ctx =>
        { 
            Volver_a_guardar_arma();
        };

        // x == -1 gives control to Rae and x == 1 gives it to Yukari. Each direction first checks
        // that the target is not already active, so pressing it again changes nothing.
        control.Cambiar_personaje.Cambio.performed += ctx =>
        {
            
            if (LL_yukari)
            {
                float x = ctx.ReadValue<Vector2>().x;
                if (x == -1)
                {
                    // This branch only runs while Personaje_prueba is false, so Rae's input,
                    // camera and tracker are not reset when Rae is already in control.
                    if (control_rae.Personaje_prueba == false)
                    {
                        Activar_desactivar_Seleccion_plantilla(true);
                        control_rae.enabled = true;
                        Rea_control.enabled = true;
                        Yukari_control.enabled = false;
                        camara_rea.enabled = true;
                        camara_yukari.enabled = false;
                        // The arrow points up (0 degrees) for Rae and is turned 180 degrees for
                        // Yukari.
                        Flecha.rectTransform.rotation = Quaternion.Euler(0, 0, 0);
                        seguimiento.cambiar_objeto_a_seguir(control_rae.transform, control_rae.Devolver_direccion());
                        control_rae.Activar_personaje(true);
                        yuka_control.Activar_yukari_automatico();
                    }
                }
                else
                if (x == 1)
                {
                    // Continues only when Yukari is not playable yet. It then moves the camera,
                    // arrow and tracker to her before turning off Rae's controller and PlayerInput
                    // and turning on hers.
                    if (yuka_control.Yukari_jugable() == false)
                    {
                        camara_rea.enabled = false;
                        camara_yukari.enabled = true;
                        Flecha.rectTransform.rotation = Quaternion.Euler(0, 0, 180);
                        seguimiento.cambiar_objeto_a_seguir(yuka_control.transform, yuka_control.Obtener_direccion());
                        control_rae.Activar_personaje(false);
                        yuka_control.Activar_Yukari_jugable();
                        control_rae.Desactivarse();
                        Activar_desactivar_Seleccion_plantilla(false);
                        Rea_control.enabled = false;
                        Yukari_control.enabled = true;
                    }
                }
            }
        };

        // This handler is attached but has an empty body, so the action does nothing when
        // performed.
        control.Menu.Cambiar_volumen.performed += ctx =>
        {
        };

        Cargar_datos_M();
        cargar_estado();
        // Invoke uses scaled time, so Desacer_tutorial fires about two seconds later but will not
        // fire while Time.timeScale is 0.
        Invoke("Desacer_tutorial", 2f);
    }

    /// <summary>
    /// Resumes normal speed: with a time scale of 1, scaled time runs at the real rate again.
    /// </summary>
    public void tiempo()
    {
        Time.timeScale = 1;
    }

    /// <summary>
    /// Must be called separately. It records the active scene, starts the panel coroutine and adds
    /// a handler to Rae.On_Desbloquear_atributos. Calling it twice adds the handler twice, and
    /// Desbloquear_Item then runs twice per event.
    /// </summary>
    public void Iniciar()
    {
        Escena_principal = SceneManager.GetActiveScene();
        brazalete_c = true;
        encender_plantilla_de_botones_en_Gameplay = Apagar_plantilla_botones();
        StartCoroutine(encender_plantilla_de_botones_en_Gameplay);
        
        Invoke("Desactivar_opciones", 2f);
        Rae.On_Desbloquear_atributos += Desbloquear_Item;
    }

    /// <summary>
    /// Atras is not enabled here, so it stays off unless something else enables it.
    /// </summary>
    private void OnEnable()
    {
        control.Menu.Pausa.Enable();
        control.Menu.Moverse_plantilla.Enable();
        control.Cambiar_personaje.Cambio.Enable();
    }

    /// <summary>
    /// Undoes the event subscriptions made in Awake and Iniciar and clears orden. Awake does not
    /// run again, so a later OnEnable restores the input actions but not these subscriptions.
    /// </summary>
    private void OnDisable()
    {
        control?.Menu.Pausa.Disable();
        control?.Menu.Moverse_plantilla.Disable();
        control.Cambiar_personaje.Cambio.Disable();
        control?.Menu.Atras.Disable();
        control_rae.On_guardar_comida -= guardar_comida;
        control_rae.On_guardar_Arma -= guardar_arma;
        Rae.On_Desbloquear_atributos -= Desbloquear_Item;
        Guardar_automatico.On_guardar -= Guardar_externo;
        orden.Clear();
    }

    private void OnDestroy()
    {
        // The control actions are released here, so OnEnable can use them again after a disable.
        control = null;
    }

    /// <summary>
    /// For integer input only _dia == 2 reaches a call, Cambiar_nivel(2). Values of 1 or less fall
    /// through, 3 returns at the first inner test, and 4 or more returns at the second. For
    /// example, _dia = 5 passes &gt; 1 and &gt;= 3, fails &lt;= 3, then returns at &gt;= 4.
    /// </summary>
    public void Cantidad_de_dias(int _dia)
    {
        if (_dia > 1)
            if (_dia >= 3)
            {
                if (_dia <= 3)
                {
                    return;
                }
                else
                    if (_dia >= 4)
                    return;
                else
                    Cambiar_nivel(3);
            }
            else
            {
                Cambiar_nivel(2);
            }
    }

    /// <summary>
    /// Returns the stored sumerjirse flag; this file never writes to it.
    /// </summary>
    public bool puede_sumerjirse() { return sumerjirse; }

    //Cargar estados
    public void cargar_estado()
    {
        switch (nivel_del_juego)
        {
            case 1:
                Cabello[0].SetActive(true);
                foreach (var item in Cabello_I)
                {
                    item.enabled = false;
                }
                Cabello_I[0].enabled = true;
                Cabello_I[4].enabled = true;
                break;
            case 2:
                Cabello[3].SetActive(true);
                foreach (var item in Cabello_I)
                {
                    item.enabled = false;
                }

                Cabello_I[3].enabled = true;
                Cabello_I[4].enabled = true;

                break;
            case 3:
                // Level 3 sets anillo_c from usas_anillo and then calls Cabello_largo_inicio one
                // second later in both branches, so that method can read the new anillo_c value.
                Cabello[1].SetActive(true);

                if (usas_anillo)
                {
                    anillo_c = true;
                    Invoke("Cabello_largo_inicio", 1f);
                }
                else
                {
                    anillo_c = false;
                    Invoke("Cabello_largo_inicio", 1f);
                }
                break;
        }
    }

    /// <summary>
    /// The sender is unboxed straight to sbyte, so it must be a boxed sbyte. A boxed int such as 2
    /// throws InvalidCastException instead of setting comer. Values outside 0 to 6 match no case
    /// and change nothing.
    /// </summary>
    public void Tutorial_superado(object a, EventArgs e)
    {
        var data = (sbyte)a;
        switch (data)
        {
            case (sbyte)0:
                tomar = true;
                break;
            case (sbyte)1:
                tomar_arma = true;
                break;
            case (sbyte)2:
                comer = true;
                break;
            case (sbyte)3:
                correr = true;
                break;
            case (sbyte)4:
                hablar = true;
                break;
            case (sbyte)5:
                guardar_item = true;
                break;
            case (sbyte)6:
                dormir = true;
                break;
        }
    }
}
