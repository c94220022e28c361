/*
 * Drives a scene character through a small state pattern. Mama_base holds the current
 * Mama_generica state, LateUpdate hands control to it every frame, and the other methods swap it
 * between the neutral and moving instances. Two sources feed Estado: the hour event from
 * Sistema_de_dia_noche, subscribed while the component is enabled, and one call delayed from
 * Awake. Estado reads the mood from animo and, for a few hour and mood pairs, sends the agent to a
 * point chosen by Datos_base and starts the walk animation; every other pair only logs. Entrada
 * puts the character back into the neutral state with the standing animation for four place names,
 * trigger callbacks make the head follow a nearby Rae clone, and Accion reacts to one dialogue
 * event by switching the dialogue and clearing the conversation flag, which blocks the trigger and
 * hour handling while it is set.
 */
using Interfaces_NPC;
using UnityEngine;
using UnityEngine.SceneManagement;
using atributos_de_objetos;
using estados_plantilla.Mama_Estados;
using animaciones_base;
using Agentes_atributos;

/// <summary>
/// Unity calls Awake, Start, Update, LateUpdate, OnEnable, OnDisable and the trigger callbacks by
/// name, so renaming any of them silently stops it being called. The three interfaces are served
/// through the public methods Accion, Estado, Entrada and Asignar_punto.
/// </summary>
public class Mama : MonoBehaviour, I_accion, IAnimo, I_entrar_punto
{
    /// <summary>
    /// Private but serialized, so it is assigned in the Inspector. It supplies the conversation
    /// flag (esta_conversando) that gates the triggers and Estado, the dialogue index set by
    /// Accion, and the destination points returned by elegir_punto.
    /// </summary>
    [SerializeField] Datos Datos_base;
    /// <summary>
    /// Read only inside Estado. Only the value of estado_de_animo at the moment an hour arrives
    /// matters; in this class a change of mood on its own starts nothing.
    /// </summary>
    public Estado_de_animo animo;
    /// <summary>
    /// Head rig. Update invokes its mira delegate every frame, and the trigger callbacks retarget
    /// it and swap mira between tracking and a no-op.
    /// </summary>
    public Huesos huesos;
    public ObjetoManipulable impulso;
    /// <summary>
    /// Wraps the movement agent. Estado writes a destination on the object returned by Agente() and
    /// never reads it back.
    /// </summary>
    public Agentes Agente_base;
    /// <summary>
    /// Animation driver. Caminar is called when Estado starts a move and Parada when Entrada ends
    /// one.
    /// </summary>
    public Animaciones_automaticas Estados;

    /// <summary>
    /// Current state object. LateUpdate forwards to it every frame, so it must be non-null by the
    /// first LateUpdate; Start guarantees that by assigning the neutral state.
    /// </summary>
    public Mama_generica Mama_base;

    /// <summary>
    /// Each state instance is created once, at field initialization, and then reused. Switching
    /// states only reassigns Mama_base to one of these objects, so whatever data a state keeps
    /// survives being left and re-entered.
    /// </summary>
    public Mama_neutra Estado_neutro = new Mama_neutra();
    public Mama_tranquila Mama_tranquila = new Mama_tranquila();
    public Mama_moviendose Estado_Moverse = new Mama_moviendose();

    /// <summary>
    /// SerializeReference lets Unity store an interface-typed field together with its concrete
    /// class, so the Inspector value can be any I_Prueba implementation. The ProtonShield instance
    /// applies to a fresh component before any serialized value replaces it.
    /// </summary>
    [SerializeReference] public I_Prueba lil = new ProtonShield();

    /// <summary>
    /// Written only at the very end of Estado, and only for an hour that arrives during a
    /// conversation. The non-conversation path returns before reaching that assignment.
    /// </summary>
    int hora;
    /// <summary>
    /// Rae component captured by the last qualifying trigger enter. Trigger exit reuses this
    /// reference instead of reading a component from the collider that leaves.
    /// </summary>
    Rae r;
    void Awake()
    {
        // Invoke looks up the method by name at run time, and nameof keeps that string in step
        // with the method if it is renamed. The one-second delay puts the call after Start, which
        // sets Mama_base to the neutral state. Calling Estado directly in Awake would let Start
        // overwrite a move chosen for a happy mood at hour 0, 1 or 12.
        Invoke(nameof(definir_estado_inicial), 1f);
    }
    void Start()
    {
        Datos_base.Hablara(true);
        // Starting state. LateUpdate dereferences Mama_base from the first frame, so this
        // assignment has to happen before then.
        Mama_base = Estado_neutro;
    }

    void Update()
    {
        // Called every frame without a null check, so mira must always hold a delegate; assigning
        // null to it would make this line throw. That is why the trigger exit assigns a no-op
        // lambda.
        huesos.mira();
    }

    private void FixedUpdate()
    {
        
    }

    void LateUpdate()
    {
        // Passes this component so the state object can reach the fields here. Because LateUpdate
        // runs after every Update of the frame, the state's work comes after the head aiming done
        // in Update.
        Mama_base.Late_Update_State(this);
    }

    /// <summary>
    /// Unity reports this only for trigger contacts. That needs a trigger collider, and a Rigidbody
    /// on at least one of the two objects.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // The name test relies on Unity appending "(Clone)" to instantiated prefab copies, so a
        // Rae placed directly in the scene, or renamed, never matches. Because & binds tighter
        // than &&, this reads as name && (not conversing & Rae not talking). Both flags are
        // evaluated whenever the name matches, and the block is skipped if any of the three tests
        // fails. Rae.Hablando is read on the type, so it is static state shared by every Rae.
        if(other.gameObject.name == "Rae(Clone)" && (Datos_base.esta_conversando() == false) & (Rae.Hablando == false))
        {
            // GetComponent runs only after the name has matched. The Rae clone must carry a Rae
            // component for the following calls to have an object to work on.
            r = other.GetComponent<Rae>();
            // Hands this component to the Rae through Asignar_Interfaz. The matching trigger exit
            // later hands null to the same Rae.
            r.Asignar_Interfaz(this);
            // The head target comes from Obtener_cabeza on Rae's own data component, not from the
            // position of the collider that entered.
            huesos.Definir_objetivo(r.Datos_base().Obtener_cabeza());
            huesos.Activar_cabeza(true);
            // Assigned last, so when Update first calls ajustar_objetivo the target is already set
            // and the head is already active.
            huesos.mira = () => huesos.ajustar_objetivo();
        }
    }
    /// <summary>
    /// Uses the same guard as entering. An exit during a conversation, or while Rae is talking, is
    /// ignored, so the head keeps tracking the target set on enter until a later qualifying exit.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if(other.gameObject.name == "Rae(Clone)" && (Datos_base.esta_conversando() == false) & (Rae.Hablando == false))
        {
            huesos.Activar_cabeza(false);
            // Uses r from the enter callback, not the leaving collider. Passing null unregisters
            // this component from that Rae.
            r.Asignar_Interfaz(null);
            huesos.Definir_objetivo(null);
            // mira is replaced before the head is reset, so the next Update no longer calls
            // ajustar_objetivo after its target has been cleared.
            huesos.mira = () => { };
            // Runs after tracking is switched off, the target is cleared and mira is a no-op, so
            // nothing left in this class moves the head away from the restored pose.
            huesos.Reestablecer_cabeza();
        }
    }

    void OnEnable()
    {
        // The static event carries the hour as its first argument, which Estado treats as the
        // hour. Subscribing here and unsubscribing in OnDisable keeps the pair balanced; otherwise
        // the static event would go on calling Estado on a disabled or destroyed component.
        Sistema_de_dia_noche.On_Dar_estado_del_dia += Estado;
    }

    private void OnDisable()
    {
        // Removes the same method group that OnEnable added, so disabling and re-enabling leaves
        // exactly one subscription.
        Sistema_de_dia_noche.On_Dar_estado_del_dia -= Estado;
    }

    /// <summary>
    /// Dialogue callback. Only the pair a == 0 and the exact, case-sensitive text "fin 1" does
    /// anything; every other combination is ignored.
    /// </summary>
    public void Accion(int a, string accion)
    {
        // & on two bools evaluates both comparisons with no short circuit. The result is the same
        // as && here because neither comparison has side effects.
        if (a == 0 & accion == "fin 1")
        {
            // Picks dialogue 1 in Datos_base, then clears the conversation flag. Once it is false,
            // the trigger guards and Estado respond to events again.
            Datos_base.Asignar_Dialogo(1);
            Datos_base.activar_conversacion(false);
            // Schedules Accion_atrasada by name, two seconds later. nameof ties the string to the
            // method, and Unity drops the pending call if this component is destroyed first.
            Invoke(nameof(Accion_atrasada), 2f);
        }
    }
    public void Accion_atrasada()
    {
        
    }

    /// <summary>
    /// Handles one hour report, either from the day-night event or from definir_estado_inicial.
    /// With no conversation active, it chooses behavior from the pair of hour and mood and then
    /// returns; only during a conversation does it fall through and store the hour in hora. For
    /// example, hour 12 with mood feliz points the agent at elegir_punto(0), switches to the moving
    /// state and plays the walk, while hour 12 with mood cansado only logs.
    /// </summary>
    public void Estado(object a, System.EventArgs e)
    {
        // While a conversation is active, the whole schedule is skipped. The hour that arrived is
        // kept only in hora, and the switch is not replayed here when the conversation ends.
        if (Datos_base.esta_conversando() == false)
        {
            // Switching on an object with int constants uses constant patterns, so a case matches
            // only when a holds a boxed int of that value. A boxed long, float or string, or an
            // int outside 0 to 24, matches nothing, and the method returns without acting.
            switch (a)
            {
                // Hour 0. Each hour case holds a mood switch with one branch per listed Animo
                // value; a mood value that is not listed matches no branch, and nothing happens.
                case 0:
                    {
                        // estado_de_animo is read once per call. A mood change after this point
                        // has no effect until the next hour report.
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    // print goes to the Unity console through Debug.Log. String
                                    // concatenation calls ToString on the boxed hour, so this
                                    // prints "...neutro en la hora: 0".
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            // Happy at hour 0 is the only branch at this hour that moves the
                            // character. It does not print.
                            case Estado_de_animo.Animo.feliz:
                                {
                                    // The destination from elegir_punto(3) is set before the state
                                    // switch, so Mama_moviendose takes over in the next LateUpdate
                                    // with its goal already on the agent.
                                    Agente_base.Agente().destination = Datos_base.elegir_punto(3);
                                    Mama_base = Estado_Moverse;
                                    // Starts the walk animation. Entrada later calls Parada on the
                                    // same driver when it receives one of its place names.
                                    Estados.Caminar();
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            // Mood muerto gets no special handling at any hour; like most other
                            // moods it only prints its name with the hour.
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 1 repeats hour 0 exactly, including the happy move to point index 3.
                case 1:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    // If reports for hours 0 and 1 both arrive while the mood is
                                    // happy, elegir_punto(3) is called twice and the second result
                                    // replaces the first destination on the agent.
                                    Agente_base.Agente().destination = Datos_base.elegir_punto(3);
                                    Mama_base = Estado_Moverse;
                                    Estados.Caminar();
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 2 begins a run through hour 11 in which every mood, happy included, only
                // logs. Log-only branches change neither Mama_base, the agent destination nor the
                // animation, so a walk begun at hour 1 carries on.
                case 2:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            // Unlike hours 0, 1 and 12, happy at hour 2 prints instead of moving;
                            // the destination set an hour earlier stays on the agent.
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 3: log only. For example, mood enojado prints a message ending "enojado en
                // la hora: 3", and nothing else changes.
                case 3:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 4: log only. hora is also left alone, because this branch ends at the
                // return that follows the switch.
                case 4:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 5: log only. The message depends only on the mood name and the hour number.
                case 5:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 6: log only. If the event reports 6 twice, the line is printed twice, since
                // outside a conversation nothing records which hour was last handled.
                case 6:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 7: log only. For example, mood ambriento prints a message ending "ambriento
                // en la hora: 7".
                case 7:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 8: log only. A character already in the moving state stays in it, because
                // after Start only Entrada assigns the neutral state.
                case 8:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 9: log only. For example, mood adolorido prints a message ending "adolorido
                // en la hora: 9".
                case 9:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 10: log only. Even this log is skipped while Datos_base reports a
                // conversation, because the whole switch sits inside that check.
                case 10:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 11 is the last log-only hour before the move at hour 12; all seven listed
                // moods print.
                case 11:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 12 is the only hour after 1 at which the character can move, and only when
                // the mood is happy.
                case 12:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    // Same three steps as at hours 0 and 1, but with point index 0
                                    // instead of 3, so a happy character is sent to a different
                                    // point index at hour 12.
                                    Agente_base.Agente().destination = Datos_base.elegir_punto(0);
                                    Mama_base = Estado_Moverse;
                                    Estados.Caminar();
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 13 begins the final log-only run, which lasts through hour 24. None of
                // these hours moves the character or changes Mama_base.
                case 13:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 14: log only. A move started at hour 12 continues through these hours
                // unless Entrada ends it.
                case 14:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 15: log only. For example, mood cansado prints a message ending "cansado en
                // la hora: 15".
                case 15:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 16: log only. The mood is read again on this call, so a mood change since
                // hour 15 shows up in this message.
                case 16:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 17: log only, with the same seven mood messages as every other log-only
                // hour.
                case 17:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 18: log only. The number in the message is the boxed argument itself, so it
                // is the value that matched this case.
                case 18:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 19: log only. Nothing at this hour touches the agent or the animation
                // driver.
                case 19:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 20: log only. For example, mood feliz prints a message ending "feliz en la
                // hora: 20".
                case 20:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 21: log only. No branch here writes hora, Mama_base or r.
                case 21:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 22: log only. If this hour is reported during a conversation, none of this
                // runs and 22 is stored in hora instead.
                case 22:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 23: log only. After this, the schedule next allows a move at hour 0 or 1,
                // and only for a happy mood.
                case 23:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
                // Hour 24 has a case too, so the switch covers 25 values, 0 through 24, and this
                // one only logs. Any larger or negative int matches no case, and the method
                // returns silently.
                case 24:
                    {
                        switch (animo.estado_de_animo)
                        {
                            case Estado_de_animo.Animo.neutro:
                                {
                                    print("el personaje esta en estado neutro en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.feliz:
                                {
                                    print("el personaje esta en estado feliz en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.cansado:
                                {
                                    print("el personaje esta en estado cansado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.enojado:
                                {
                                    print("el personaje esta en estado enojado en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.ambriento:
                                {
                                    print("el personaje esta en estado ambriento en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.adolorido:
                                {
                                    print("el personaje esta en estado adolorido en la hora: " + a);
                                }
                                break;
                            case Estado_de_animo.Animo.muerto:
                                {
                                    print("el personaje esta en estado muerto en la hora: " + a);
                                }
                                break;
                        }
                    }
                    break;
            }
            // Returning here keeps hora untouched on this path. hora only ever receives hours that
            // arrive during a conversation.
            return;
        }

        // (int)a is an unboxing conversion, so a must hold a boxed int at this point. Any other
        // boxed type throws InvalidCastException instead of being converted; for example, a boxed
        // 7L would not become 7.
        hora = (int)a;
    }

    /// <summary>
    /// Requests the current hour once, outside the event, so the character acts on the hour already
    /// in progress instead of waiting for the next report. It runs one second after Awake through
    /// Invoke.
    /// </summary>
    public void definir_estado_inicial()
    {
        // hora_tiempo is passed as object. If that field is an int, it boxes to int and can match
        // Estado's cases; a value of any other type matches none. EventArgs.Empty fills the second
        // parameter.
        Estado(Sistema_de_dia_noche.hora_tiempo, System.EventArgs.Empty);
    }

    /// <summary>
    /// Returns the character to rest for four exact, case-sensitive place names. Each sets
    /// Mama_base to the neutral state and calls Parada, which ends a move started in Estado; any
    /// other name leaves the state and animation unchanged. For example, "Mama Dormir" gives the
    /// neutral state and standing animation, while "mama dormir" does nothing.
    /// </summary>
    public void Entrada(string lugar, Vector3 posicion)
    {
        switch (lugar)
        {
            // All four branches perform the same two steps; only the name that selects them
            // differs.
            case "Mama sentarse":
                {
                    // Sets the state first and then the animation, the same order Estado uses when
                    // it assigns the moving state and then calls Caminar.
                    Mama_base = Estado_neutro;
                    Estados.Parada();
                }
                break;
            case "Mama Dormir":
                {
                    Mama_base = Estado_neutro;
                    Estados.Parada();
                }
                break;
            case "Recoger fruta":
                {
                    Mama_base = Estado_neutro;
                    Estados.Parada();
                }
                break;
            case "Mama sentarse fogata":
                {
                    Mama_base = Estado_neutro;
                    Estados.Parada();
                }
                break;
        }
    }

    public void Asignar_punto(sbyte a)
    {
    }
}
