// The game's input actions (the class Unity's Input System generates from the actions asset Control_juego,
// whose .inputactions file is missing): the asset is built in code with the maps and actions the scripts use,
// and the control schemes "gamepad" and "teclado". Vector2 actions are values; the rest are buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.Utilities;

public partial class Control_juego : IInputActionCollection2, IDisposable
{
    /// <summary>
    /// Owns every map, action and control scheme of this wrapper. The constructor creates it and
    /// Dispose destroys it. After Dispose, the fields and the structs below still hold references
    /// to actions of the destroyed asset.
    /// </summary>
    public InputActionAsset asset { get; }

    /// <summary>
    /// These are readonly references taken once in the constructor. So each property of the nested
    /// structs returns the same InputAction object on every call, with no lookup by name. A handler
    /// subscribed through one struct copy is on the same action as through any other copy.
    /// </summary>
    private readonly InputActionMap m_Menu;
    private readonly InputAction m_Menu_Atras;
    private readonly InputAction m_Menu_Pausa;
    private readonly InputAction m_Menu_Moverse_plantilla;
    private readonly InputAction m_Menu_Reguardar_arma;
    private readonly InputAction m_Menu_Cambiar_volumen;
    private readonly InputAction m_Menu_Moverse;
    private readonly InputAction m_Menu_seleccionar;
    private readonly InputActionMap m_Cambiar_personaje;
    private readonly InputAction m_Cambiar_personaje_Cambio;
    private readonly InputActionMap m_Rae;
    private readonly InputAction m_Rae_moverse;
    private readonly InputAction m_Rae_Correr;
    private readonly InputAction m_Rae_escalar;
    private readonly InputAction m_Rae_salta;
    private readonly InputAction m_Rae_moverse_escalar;
    private readonly InputAction m_Rae_subirse;
    private readonly InputAction m_Rae_Saltar_del_agua;
    private readonly InputAction m_Rae_nadar;
    private readonly InputAction m_Rae_nadarrapido;
    private readonly InputAction m_Rae_Sumergirse;
    private readonly InputAction m_Rae_deslizarse;
    private readonly InputAction m_Rae_apuntar;
    private readonly InputAction m_Rae_comer;
    private readonly InputAction m_Rae_Tomar;
    private readonly InputAction m_Rae_Coger_Pieza;
    private readonly InputAction m_Rae_Disparar_objeto;
    private readonly InputAction m_Rae_Guardar_objeto;
    private readonly InputAction m_Rae_girar_camara;
    private readonly InputAction m_Rae_moverse_puntas;
    private readonly InputAction m_Rae_Activar_telequinesis;
    private readonly InputAction m_Rae_Rotar_telequinesis;
    private readonly InputAction m_Rae_Mover_telequinesis;
    private readonly InputAction m_Rae_Lanzar_aves;
    private readonly InputAction m_Rae_lampara;
    private readonly InputActionMap m_combate;
    private readonly InputAction m_combate_golpear;
    private readonly InputAction m_combate_Golpe_doble;
    private readonly InputAction m_combate_Martillar;
    private readonly InputAction m_combate_Frente;
    private readonly InputAction m_combate_activar_modo_pelea;
    private readonly InputAction m_combate_coger;
    private readonly InputAction m_combate_coger_amigo;
    private readonly InputAction m_combate_Equipar;
    private readonly InputAction m_combate_Guardar_arma;
    private readonly InputAction m_combate_Lanzar;
    private readonly InputAction m_combate_Empujar;
    private readonly InputAction m_combate_Empujarse;
    private readonly InputAction m_combate_columpiarse;
    private readonly InputAction m_combate_Movilizar_grupo;
    private readonly InputActionMap m_Yukari;
    private readonly InputAction m_Yukari_moverse;
    private readonly InputAction m_Yukari_Saltar;
    private readonly InputAction m_Yukari_Activar_Objeto;
    private readonly InputAction m_Yukari_Comer;
    private readonly InputAction m_Yukari_Inflarse;
    private readonly InputAction m_Yukari_conversar;
    private readonly InputAction m_Yukari_salir_conversasion;
    private readonly InputAction m_Yukari_siguiente;
    private readonly InputActionMap m_Conversacion;
    private readonly InputAction m_Conversacion_Hablar;
    private readonly InputAction m_Conversacion_Salir;
    private readonly InputAction m_Conversacion_Siguiente;
    private readonly InputActionMap m_Mary;
    private readonly InputAction m_Mary_moverse;

    /// <summary>
    /// Everything is built up front: schemes first, then each map with its actions. Readonly fields
    /// can only be set here. So adding an action takes three steps: a field, an AddAction line in
    /// its map's block, and a property in that map's struct.
    /// </summary>
    public Control_juego()
    {
        // The asset is created at run time rather than loaded, so each new Control_juego gets its
        // own asset and its own actions. Enabling, disabling or reading one instance has no effect
        // on another instance.
        asset = ScriptableObject.CreateInstance<InputActionAsset>();
        asset.name = "Control_juego";
        // Only the schemes' names are registered, with no device requirements. The controlSchemes
        // property below lists them in the order added here: gamepad, then teclado.
        asset.AddControlScheme("gamepad", "gamepad");
        asset.AddControlScheme("teclado", "teclado");


        // Maps are added in this order, and enumeration and a FindAction call with a bare action
        // name search them in this order. A name found in several maps, such as moverse (Rae,
        // Yukari and Mary), resolves to the first map in this order. Prefix the map, as in
        // "Yukari/moverse", to pick one.
        m_Menu = asset.AddActionMap("Menu");
        // Actions added without a binding argument get no bindings at all. They never trigger
        // until bindings are added to them.
        m_Menu_Atras = m_Menu.AddAction("Atras", InputActionType.Button);
        m_Menu_Pausa = m_Menu.AddAction("Pausa", InputActionType.Button);
        // The string is added as the action's one binding path. With expectedControlType Vector2,
        // ReadValue<Vector2>() is the matching read, while this map's Button actions read as
        // float.
        m_Menu_Moverse_plantilla = m_Menu.AddAction("Moverse_plantilla", InputActionType.Value, binding: "2DVector(mode=2)", expectedControlType: "Vector2");
        m_Menu_Reguardar_arma = m_Menu.AddAction("Reguardar_arma", InputActionType.Button);
        m_Menu_Cambiar_volumen = m_Menu.AddAction("Cambiar_volumen", InputActionType.Button);
        // Menu's Moverse is a Button, unlike the movement actions of the other maps. It carries a
        // float press value and fires performed on press, rather than giving a direction.
        m_Menu_Moverse = m_Menu.AddAction("Moverse", InputActionType.Button);
        m_Menu_seleccionar = m_Menu.AddAction("seleccionar", InputActionType.Button);

        m_Cambiar_personaje = asset.AddActionMap("Cambiar_personaje");
        // This is the only action of its map. Enabling or disabling Cambiar_personaje therefore
        // switches just this input, independent of the character maps.
        m_Cambiar_personaje_Cambio = m_Cambiar_personaje.AddAction("Cambio", InputActionType.Value, binding: "2DVector(mode=2)", expectedControlType: "Vector2");

        m_Rae = asset.AddActionMap("Rae");
        // Rae's map holds several Vector2 value actions: moverse, moverse_escalar, nadar,
        // girar_camara, moverse_puntas and the two telequinesis ones. Enabling the map enables all
        // of them at once, so any of them can report input in the same frame.
        m_Rae_moverse = m_Rae.AddAction("moverse", InputActionType.Value, expectedControlType: "Vector2");
        m_Rae_Correr = m_Rae.AddAction("Correr", InputActionType.Button);
        m_Rae_escalar = m_Rae.AddAction("escalar", InputActionType.Button);
        m_Rae_salta = m_Rae.AddAction("salta", InputActionType.Button);
        m_Rae_moverse_escalar = m_Rae.AddAction("moverse_escalar", InputActionType.Value, expectedControlType: "Vector2");
        m_Rae_subirse = m_Rae.AddAction("subirse", InputActionType.Button);
        m_Rae_Saltar_del_agua = m_Rae.AddAction("Saltar_del_agua", InputActionType.Button);
        // As Value actions, these run an initial state check when enabled, so a control already
        // held reports at once. When several controls are bound, the most actuated one drives the
        // value.
        m_Rae_nadar = m_Rae.AddAction("nadar", InputActionType.Value, expectedControlType: "Vector2");
        m_Rae_nadarrapido = m_Rae.AddAction("nadarrapido", InputActionType.Button);
        m_Rae_Sumergirse = m_Rae.AddAction("Sumergirse", InputActionType.Button);
        m_Rae_deslizarse = m_Rae.AddAction("deslizarse", InputActionType.Button);
        m_Rae_apuntar = m_Rae.AddAction("apuntar", InputActionType.Button);
        m_Rae_comer = m_Rae.AddAction("comer", InputActionType.Button);
        m_Rae_Tomar = m_Rae.AddAction("Tomar", InputActionType.Button);
        m_Rae_Coger_Pieza = m_Rae.AddAction("Coger_Pieza", InputActionType.Button);
        m_Rae_Disparar_objeto = m_Rae.AddAction("Disparar_objeto", InputActionType.Button);
        m_Rae_Guardar_objeto = m_Rae.AddAction("Guardar_objeto", InputActionType.Button);
        m_Rae_girar_camara = m_Rae.AddAction("girar_camara", InputActionType.Value, expectedControlType: "Vector2");
        m_Rae_moverse_puntas = m_Rae.AddAction("moverse_puntas", InputActionType.Value, expectedControlType: "Vector2");
        m_Rae_Activar_telequinesis = m_Rae.AddAction("Activar_telequinesis", InputActionType.Button);
        m_Rae_Rotar_telequinesis = m_Rae.AddAction("Rotar_telequinesis", InputActionType.Value, expectedControlType: "Vector2");
        m_Rae_Mover_telequinesis = m_Rae.AddAction("Mover_telequinesis", InputActionType.Value, expectedControlType: "Vector2");
        m_Rae_Lanzar_aves = m_Rae.AddAction("Lanzar_aves", InputActionType.Button);
        m_Rae_lampara = m_Rae.AddAction("lampara", InputActionType.Button);

        // This is a separate map from Rae, so enabling Rae does not enable these. Combat input
        // also needs combate enabled, through combate.Enable() or the asset-wide Enable.
        m_combate = asset.AddActionMap("combate");
        m_combate_golpear = m_combate.AddAction("golpear", InputActionType.Button);
        m_combate_Golpe_doble = m_combate.AddAction("Golpe_doble", InputActionType.Button);
        m_combate_Martillar = m_combate.AddAction("Martillar", InputActionType.Button);
        m_combate_Frente = m_combate.AddAction("Frente", InputActionType.Button);
        m_combate_activar_modo_pelea = m_combate.AddAction("activar_modo_pelea", InputActionType.Button);
        m_combate_coger = m_combate.AddAction("coger", InputActionType.Button);
        m_combate_coger_amigo = m_combate.AddAction("coger_amigo", InputActionType.Button);
        m_combate_Equipar = m_combate.AddAction("Equipar", InputActionType.Button);
        m_combate_Guardar_arma = m_combate.AddAction("Guardar_arma", InputActionType.Button);
        m_combate_Lanzar = m_combate.AddAction("Lanzar", InputActionType.Button);
        m_combate_Empujar = m_combate.AddAction("Empujar", InputActionType.Button);
        // Empujarse is the one value action in combate. The map's other actions are buttons.
        m_combate_Empujarse = m_combate.AddAction("Empujarse", InputActionType.Value, expectedControlType: "Vector2");
        m_combate_columpiarse = m_combate.AddAction("columpiarse", InputActionType.Button);
        m_combate_Movilizar_grupo = m_combate.AddAction("Movilizar_grupo", InputActionType.Button);

        // Yukari's map has its own conversar, salir_conversasion and siguiente buttons. These are
        // different InputAction objects from the Conversacion map's Hablar, Salir and Siguiente,
        // so handlers on one set do not see input taken through the other.
        m_Yukari = asset.AddActionMap("Yukari");
        m_Yukari_moverse = m_Yukari.AddAction("moverse", InputActionType.Value, expectedControlType: "Vector2");
        m_Yukari_Saltar = m_Yukari.AddAction("Saltar", InputActionType.Button);
        m_Yukari_Activar_Objeto = m_Yukari.AddAction("Activar_Objeto", InputActionType.Button);
        m_Yukari_Comer = m_Yukari.AddAction("Comer", InputActionType.Button);
        m_Yukari_Inflarse = m_Yukari.AddAction("Inflarse", InputActionType.Button);
        m_Yukari_conversar = m_Yukari.AddAction("conversar", InputActionType.Button);
        m_Yukari_salir_conversasion = m_Yukari.AddAction("salir_conversasion", InputActionType.Button);
        m_Yukari_siguiente = m_Yukari.AddAction("siguiente", InputActionType.Button);

        m_Conversacion = asset.AddActionMap("Conversacion");
        m_Conversacion_Hablar = m_Conversacion.AddAction("Hablar", InputActionType.Button);
        m_Conversacion_Salir = m_Conversacion.AddAction("Salir", InputActionType.Button);
        m_Conversacion_Siguiente = m_Conversacion.AddAction("Siguiente", InputActionType.Button);

        // Mary's map holds a single action, another moverse after Rae's and Yukari's. Each of the
        // three is its own object with its own state and handlers.
        m_Mary = asset.AddActionMap("Mary");
        m_Mary_moverse = m_Mary.AddAction("moverse", InputActionType.Value, expectedControlType: "Vector2");
    }

    /// <summary>
    /// Object.Destroy defers destruction to the end of the current frame. After that, neither this
    /// wrapper nor any struct obtained from it should be used, since every field points into the
    /// destroyed asset.
    /// </summary>
    public void Dispose() => UnityEngine.Object.Destroy(asset);

    /// <summary>
    /// These members forward to the asset to satisfy IInputActionCollection2. Enable and Disable
    /// act on every map at once, unlike the per-map Enable and Disable of the structs below.
    /// </summary>
    public ReadOnlyArray<InputControlScheme> controlSchemes => asset.controlSchemes;
    public bool Contains(InputAction action) => asset.Contains(action);
    public IEnumerator<InputAction> GetEnumerator() => asset.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    public void Enable() => asset.Enable();
    public void Disable() => asset.Disable();
    /// <summary>
    /// With throwIfNotFound left false, an unknown name returns null instead of throwing, so
    /// callers must check the result. The name may be bare, "Map/action", or an action id.
    /// </summary>
    public InputAction FindAction(string actionNameOrId, bool throwIfNotFound = false) => asset.FindAction(actionNameOrId, throwIfNotFound);


    // Menu
    public struct MenuActions
    {
        /// <summary>
        /// The struct holds only the wrapper reference. All its properties read the wrapper's
        /// fields at call time, so a copy kept by a caller stays valid as long as the wrapper is.
        /// </summary>
        private readonly Control_juego m_Wrapper;
        public MenuActions(Control_juego wrapper) { m_Wrapper = wrapper; }
        public InputAction Atras => m_Wrapper.m_Menu_Atras;
        public InputAction Pausa => m_Wrapper.m_Menu_Pausa;
        public InputAction Moverse_plantilla => m_Wrapper.m_Menu_Moverse_plantilla;
        public InputAction Reguardar_arma => m_Wrapper.m_Menu_Reguardar_arma;
        public InputAction Cambiar_volumen => m_Wrapper.m_Menu_Cambiar_volumen;
        public InputAction Moverse => m_Wrapper.m_Menu_Moverse;
        public InputAction seleccionar => m_Wrapper.m_Menu_seleccionar;
        public InputActionMap Get() => m_Wrapper.m_Menu;
        public void Enable() => Get().Enable();
        public void Disable() => Get().Disable();
        /// <summary>
        /// enabled reads the map itself. It stays accurate when the map was enabled through the
        /// asset-wide Enable or through another struct copy.
        /// </summary>
        public bool enabled => Get().enabled;
        /// <summary>
        /// This conversion lets a MenuActions be passed wherever an InputActionMap is expected,
        /// without calling Get().
        /// </summary>
        public static implicit operator InputActionMap(MenuActions set) => set.Get();
    }
    /// <summary>
    /// A new struct is built on each read, not cached. controls.Menu.Enable() and
    /// controls.Menu.enabled use two separate struct values that reach the same m_Menu map.
    /// </summary>
    public MenuActions Menu => new MenuActions(this);

    // Cambiar_personaje
    public struct Cambiar_personajeActions
    {
        private readonly Control_juego m_Wrapper;
        public Cambiar_personajeActions(Control_juego wrapper) { m_Wrapper = wrapper; }
        public InputAction Cambio => m_Wrapper.m_Cambiar_personaje_Cambio;
        public InputActionMap Get() => m_Wrapper.m_Cambiar_personaje;
        public void Enable() => Get().Enable();
        public void Disable() => Get().Disable();
        public bool enabled => Get().enabled;
        public static implicit operator InputActionMap(Cambiar_personajeActions set) => set.Get();
    }
    public Cambiar_personajeActions Cambiar_personaje => new Cambiar_personajeActions(this);

    // Rae
    public struct RaeActions
    {
        private readonly Control_juego m_Wrapper;
        public RaeActions(Control_juego wrapper) { m_Wrapper = wrapper; }
        public InputAction moverse => m_Wrapper.m_Rae_moverse;
        public InputAction Correr => m_Wrapper.m_Rae_Correr;
        public InputAction escalar => m_Wrapper.m_Rae_escalar;
        public InputAction salta => m_Wrapper.m_Rae_salta;
        public InputAction moverse_escalar => m_Wrapper.m_Rae_moverse_escalar;
        public InputAction subirse => m_Wrapper.m_Rae_subirse;
        public InputAction Saltar_del_agua => m_Wrapper.m_Rae_Saltar_del_agua;
        public InputAction nadar => m_Wrapper.m_Rae_nadar;
        public InputAction nadarrapido => m_Wrapper.m_Rae_nadarrapido;
        public InputAction Sumergirse => m_Wrapper.m_Rae_Sumergirse;
        public InputAction deslizarse => m_Wrapper.m_Rae_deslizarse;
        public InputAction apuntar => m_Wrapper.m_Rae_apuntar;
        public InputAction comer => m_Wrapper.m_Rae_comer;
        public InputAction Tomar => m_Wrapper.m_Rae_Tomar;
        public InputAction Coger_Pieza => m_Wrapper.m_Rae_Coger_Pieza;
        public InputAction Disparar_objeto => m_Wrapper.m_Rae_Disparar_objeto;
        public InputAction Guardar_objeto => m_Wrapper.m_Rae_Guardar_objeto;
        public InputAction girar_camara => m_Wrapper.m_Rae_girar_camara;
        public InputAction moverse_puntas => m_Wrapper.m_Rae_moverse_puntas;
        public InputAction Activar_telequinesis => m_Wrapper.m_Rae_Activar_telequinesis;
        public InputAction Rotar_telequinesis => m_Wrapper.m_Rae_Rotar_telequinesis;
        public InputAction Mover_telequinesis => m_Wrapper.m_Rae_Mover_telequinesis;
        public InputAction Lanzar_aves => m_Wrapper.m_Rae_Lanzar_aves;
        public InputAction lampara => m_Wrapper.m_Rae_lampara;
        public InputActionMap Get() => m_Wrapper.m_Rae;
        public void Enable() => Get().Enable();
        public void Disable() => Get().Disable();
        public bool enabled => Get().enabled;
        public static implicit operator InputActionMap(RaeActions set) => set.Get();
    }
    /// <summary>
    /// Enabling Rae leaves Yukari, Mary and the other maps as they were. Each map's state changes
    /// only through its own struct or the asset-wide Enable and Disable.
    /// </summary>
    public RaeActions Rae => new RaeActions(this);

    // combate
    public struct CombateActions
    {
        private readonly Control_juego m_Wrapper;
        public CombateActions(Control_juego wrapper) { m_Wrapper = wrapper; }
        public InputAction golpear => m_Wrapper.m_combate_golpear;
        public InputAction Golpe_doble => m_Wrapper.m_combate_Golpe_doble;
        public InputAction Martillar => m_Wrapper.m_combate_Martillar;
        public InputAction Frente => m_Wrapper.m_combate_Frente;
        public InputAction activar_modo_pelea => m_Wrapper.m_combate_activar_modo_pelea;
        public InputAction coger => m_Wrapper.m_combate_coger;
        public InputAction coger_amigo => m_Wrapper.m_combate_coger_amigo;
        public InputAction Equipar => m_Wrapper.m_combate_Equipar;
        public InputAction Guardar_arma => m_Wrapper.m_combate_Guardar_arma;
        public InputAction Lanzar => m_Wrapper.m_combate_Lanzar;
        public InputAction Empujar => m_Wrapper.m_combate_Empujar;
        public InputAction Empujarse => m_Wrapper.m_combate_Empujarse;
        public InputAction columpiarse => m_Wrapper.m_combate_columpiarse;
        public InputAction Movilizar_grupo => m_Wrapper.m_combate_Movilizar_grupo;
        public InputActionMap Get() => m_Wrapper.m_combate;
        public void Enable() => Get().Enable();
        public void Disable() => Get().Disable();
        public bool enabled => Get().enabled;
        public static implicit operator InputActionMap(CombateActions set) => set.Get();
    }
    /// <summary>
    /// The property is named after the map, lowercase, while the struct type is CombateActions.
    /// </summary>
    public CombateActions combate => new CombateActions(this);

    // Yukari
    public struct YukariActions
    {
        private readonly Control_juego m_Wrapper;
        public YukariActions(Control_juego wrapper) { m_Wrapper = wrapper; }
        public InputAction moverse => m_Wrapper.m_Yukari_moverse;
        public InputAction Saltar => m_Wrapper.m_Yukari_Saltar;
        public InputAction Activar_Objeto => m_Wrapper.m_Yukari_Activar_Objeto;
        public InputAction Comer => m_Wrapper.m_Yukari_Comer;
        public InputAction Inflarse => m_Wrapper.m_Yukari_Inflarse;
        public InputAction conversar => m_Wrapper.m_Yukari_conversar;
        public InputAction salir_conversasion => m_Wrapper.m_Yukari_salir_conversasion;
        public InputAction siguiente => m_Wrapper.m_Yukari_siguiente;
        public InputActionMap Get() => m_Wrapper.m_Yukari;
        public void Enable() => Get().Enable();
        public void Disable() => Get().Disable();
        public bool enabled => Get().enabled;
        public static implicit operator InputActionMap(YukariActions set) => set.Get();
    }
    public YukariActions Yukari => new YukariActions(this);

    // Conversacion
    public struct ConversacionActions
    {
        private readonly Control_juego m_Wrapper;
        public ConversacionActions(Control_juego wrapper) { m_Wrapper = wrapper; }
        public InputAction Hablar => m_Wrapper.m_Conversacion_Hablar;
        public InputAction Salir => m_Wrapper.m_Conversacion_Salir;
        public InputAction Siguiente => m_Wrapper.m_Conversacion_Siguiente;
        public InputActionMap Get() => m_Wrapper.m_Conversacion;
        public void Enable() => Get().Enable();
        public void Disable() => Get().Disable();
        public bool enabled => Get().enabled;
        public static implicit operator InputActionMap(ConversacionActions set) => set.Get();
    }
    /// <summary>
    /// Conversacion's three buttons are reached as Conversacion.Hablar, Conversacion.Salir and
    /// Conversacion.Siguiente. The map can be enabled independently of Yukari's map.
    /// </summary>
    public ConversacionActions Conversacion => new ConversacionActions(this);

    // Mary
    public struct MaryActions
    {
        private readonly Control_juego m_Wrapper;
        public MaryActions(Control_juego wrapper) { m_Wrapper = wrapper; }
        public InputAction moverse => m_Wrapper.m_Mary_moverse;
        public InputActionMap Get() => m_Wrapper.m_Mary;
        public void Enable() => Get().Enable();
        public void Disable() => Get().Disable();
        public bool enabled => Get().enabled;
        public static implicit operator InputActionMap(MaryActions set) => set.Get();
    }
    /// <summary>
    /// Like the other map properties, this only wraps the map. Mary's single action is read as
    /// Mary.moverse.
    /// </summary>
    public MaryActions Mary => new MaryActions(this);
}
