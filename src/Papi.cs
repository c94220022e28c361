/*
 * Drives one non-player character through a small state machine: the current state lives in
 * Papa_acciones, and Update steps it every frame. Hourly events from Sistema_de_dia_noche reach
 * Estado. Depending on the hour and the mood in animo, Estado either logs or switches the state to
 * Moverse with a new destination and the walk animation; Entrada later switches back to neutro and
 * stops the animation. Trigger contact with the instantiated Rae object registers this component
 * with Rae and makes the head track Rae. Accion handles dialogue outcomes, either ending the
 * conversation and scheduling Accion_atrasada or sending the character to a numbered point; while
 * a conversation runs, Estado only records the hour in hora.
 */
using Unity.AI.Navigation;
using UnityEngine;
using UnityEngine.AI;
using estados_plantilla.NPC_Bases;
using atributos_de_objetos;
using static atributos_de_objetos.Estado_de_animo;
using Interfaces_NPC;
using Unity.MLAgents.Policies;

/// <summary>
/// OnTriggerEnter hands this object to Rae through Asignar_Interfaz, so Entrada and Accion are the
/// entry points other components use to reach it; they can arrive at any time, including while
/// Moverse is the active state.
/// </summary>
public class Papi : MonoBehaviour, I_entrar_punto, I_accion
{
    /// <summary>
    /// Animation driver kept in step with Papa_acciones: Caminar is called every time the state
    /// becomes Moverse, and Parada every time Entrada returns to neutro.
    /// </summary>
    public animaciones_base.Animaciones_automaticas estado;
    /// <summary>
    /// Agente() returns the object whose destination the movement branches write; several branches
    /// set that destination directly from Datos_base.elegir_punto instead of going through
    /// Moverse.Elegir_destino.
    /// </summary>
    public Agentes_atributos.Agentes Agente;
    /// <summary>
    /// Movement state, created once and reused for every walk, so any data the instance keeps
    /// carries over from one trip to the next.
    /// </summary>
    public estados_plantilla.NPC_Bases.Papa_moverse Moverse = new estados_plantilla.NPC_Bases.Papa_moverse();
    /// <summary>
    /// Idle state, also a single reused instance; Start and every known place name in Entrada put
    /// Papa_acciones back to this same object.
    /// </summary>
    Papa_neutro neutro = new Papa_neutro();
    public atributos_de_objetos.ObjetoManipulable impulso;
    /// <summary>
    /// Head rig whose mira delegate Update invokes every frame; the trigger handlers swap it
    /// between a tracking call and an empty body.
    /// </summary>
    public Huesos huesos;
    /// <summary>
    /// Shared per-character data: its conversation flag gates the trigger handlers and the hourly
    /// handler, and elegir_punto turns a point index into a destination.
    /// </summary>
    public Datos Datos_base;
    /// <summary>
    /// Current state; Update calls Update_State on it every frame, so it must be set before the
    /// first Update, which Start does.
    /// </summary>
    public Estado_papa Papa_acciones;
    /// <summary>
    /// Mood read at the moment each hourly event arrives; only the neutro mood ever starts
    /// movement, every other mood just logs.
    /// </summary>
    public Estado_de_animo animo;
    public int punto;
    string Accion_en_espera;
    /// <summary>
    /// Last hour received while a conversation was running; it is not written when no conversation
    /// is active, so it can still hold a value from an earlier conversation.
    /// </summary>
    int hora;
    void Start()
    {
        Datos_base.Hablara(true);
        // Unity calls Start before the first Update, so the idle state is in place before the
        // state machine is first stepped.
        Papa_acciones = neutro;
    }
    void Update()
    {
        // Runs whatever the trigger handlers last stored in mira: the tracking adjustment while
        // Rae is inside the trigger, an empty body after Rae leaves. It runs before the state step
        // in each frame.
        huesos.mira();
        // All per-frame behaviour is delegated to the current state object, which receives this
        // component as its argument.
        Papa_acciones.Update_State(this);
    }
    private void OnEnable()
    {
        // Subscribes to the static day-night event; the matching removal in OnDisable stops a
        // disabled or destroyed character from still being reached through the static event, which
        // would otherwise keep a reference to it.
        Sistema_de_dia_noche.On_Dar_estado_del_dia += Estado;
    }
    private void OnDisable()
    {
        Sistema_de_dia_noche.On_Dar_estado_del_dia -= Estado;
    }
    private void OnTriggerEnter(Collider other)
    {
        // Reacts only to an object named exactly Rae(Clone), the default name Unity gives an
        // instantiated copy, and only when neither this character's conversation flag nor Rae's
        // static Hablando flag is set; a renamed instance, or an entry during a conversation, is
        // ignored.
        if (other.gameObject.name == "Rae(Clone)" && !Datos_base.esta_conversando() && !Rae.Hablando)
        {
            // The colliding object must carry both a Rae and a Datos component, since the results
            // of these GetComponent calls are used without a null check.
            other.GetComponent<Rae>().Asignar_Interfaz(this);
            huesos.Activar_cabeza(true);
            // Aims at the head position that Rae's Datos reports; the delegate below keeps
            // re-aiming at it every frame while Rae stays inside the trigger.
            huesos.Definir_objetivo(other.GetComponent<Datos>().Obtener_cabeza());
            // Plain assignment replaces any earlier delegate instead of adding to it, so repeated
            // entries never stack several tracking calls.
            huesos.mira = () =>
            {
                huesos.ajustar_objetivo();
            };
        }
    }
    private void OnTriggerExit(Collider other)
    {
        // Uses the same guard as entry, so if Rae leaves while a conversation is running nothing
        // is undone here: Rae keeps this interface and the head keeps tracking.
        if (other.gameObject.name == "Rae(Clone)" && !Datos_base.esta_conversando() && !Rae.Hablando)
        {
            // Passing null clears the link that OnTriggerEnter set on Rae.
            other.GetComponent<Rae>().Asignar_Interfaz(null);
            huesos.Activar_cabeza(false);
            huesos.Definir_objetivo(null);
            // An empty lambda rather than null keeps the unconditional mira() call in Update from
            // throwing a NullReferenceException.
            huesos.mira = () =>
            {
                
            };
            huesos.Definir_objetivo(null);
            // Returns the head to its rest pose once the target has been cleared and head control
            // turned off.
            huesos.Reestablecer_cabeza();
        }
    }

    /// <summary>
    /// Hourly handler: the event's sender argument carries the hour as a boxed int, and any other
    /// type makes the cast throw InvalidCastException. Hours 0 to 24 have cases; any other value
    /// matches none and does nothing.
    /// </summary>
    public void Estado(object a, System.EventArgs e)
    {
        // Outside a conversation the hour is acted on at once and the method returns; during a
        // conversation all of this is skipped and only the hour is recorded below.
        if (!Datos_base.esta_conversando())
        {
            // Each hour has its own inner switch on mood. Only four hour-and-mood pairs do
            // anything besides logging: hours 1, 3, 7 and 10, each with the neutro mood.
            switch ((int)a)
            {
                // Hour 0 only logs, whatever the mood.
                case 0:
                    // A mood value without a case in this inner switch is ignored without any log.
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            // Logging branches only print through MonoBehaviour.print and leave
                            // Papa_acciones, the animation and the destination unchanged, so the
                            // character keeps doing whatever it was doing.
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;
                    }
                    break;
                case 1:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);

                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            // Hour 1 with neutro: unlike the later hours, the destination is
                            // chosen through Moverse.Elegir_destino with index 2 rather than by
                            // writing the agent's destination here.
                            Moverse.Elegir_destino(this, 2);
                            // From the next frame Update steps the movement state, and it keeps
                            // doing so until Entrada puts neutro back.
                            Papa_acciones = Moverse;
                            // Starts the walk animation to match the new state; Parada in Entrada
                            // is its counterpart.
                            estado.Caminar();
                            break;

                    }
                    break;
                case 2:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);

                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        // Hour 2 with neutro only logs, so a walk begun at hour 1 is not
                        // interrupted here.
                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);

                            break;

                    }
                    break;
                case 3:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);

                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            // Hour 3 with neutro: point 1 becomes the agent's destination
                            // directly. For example, a neutro character receiving hour 3 gets
                            // elegir_punto(1) as its destination, Papa_acciones becomes Moverse,
                            // and Caminar starts; it keeps walking until Entrada sets the idle
                            // state.
                            Agente.Agente().destination = Datos_base.elegir_punto(1);
                            // Unlike hour 1, Elegir_destino is not called on this path; only the
                            // agent's destination changes before Moverse takes over.
                            Papa_acciones = Moverse;
                            estado.Caminar();
                            break;

                    }
                    break;
                // From hour 4 on, only hours 7 and 10 contain a branch that does more than log.
                case 4:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);

                            break;

                    }
                    break;
                case 5:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);

                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 6:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);

                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);

                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);

                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 7:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            // Hour 7 with neutro follows the same pattern as hour 3, using point
                            // 3.
                            Agente.Agente().destination = Datos_base.elegir_punto(3);
                            Papa_acciones = Moverse;
                            estado.Caminar();
                            break;

                    }
                    break;
                case 8:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 9:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 10:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);

                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            // Hour 10 with neutro follows the same pattern, using point 0.
                            Agente.Agente().destination = Datos_base.elegir_punto(0);
                            Papa_acciones = Moverse;
                            estado.Caminar();
                            break;

                    }
                    break;
                // Hours 11 through 24 log for every mood, so after hour 10 no hourly event starts
                // a walk.
                case 11:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 12:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 13:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 14:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 15:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 16:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;
                    }
                    break;
                case 17:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 18:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 19:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 20:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:                         
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 21:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 22:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 23:
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
                case 24:
                    // Hour 24 has its own case alongside hour 0; both only log.
                    switch (animo.estado_de_animo)
                    {
                        case Animo.adolorido:
                            print("el personaje esta en estado adolorido en la hora: " + a);
                            break;

                        case Animo.ambriento:
                            print("el personaje esta en estado ambriento en la hora: " + a);
                            break;

                        case Animo.cansado:
                            print("el personaje esta en estado cansado en la hora: " + a);
                            break;

                        case Animo.enojado:
                            print("el personaje esta en estado enojado en la hora: " + a);
                            break;

                        case Animo.feliz:
                            print("el personaje esta en estado feliz en la hora: " + a);
                            break;

                        case Animo.muerto:
                            print("el personaje esta en estado muerto en la hora: " + a);
                            break;

                        case Animo.neutro:
                            print("el personaje esta en estado neutro en la hora: " + a);
                            break;

                    }
                    break;
            }
            // Returning here means hora is written only when a conversation is running.
            return;
        }
        // Reached only during a conversation: instead of starting a walk mid-dialogue, the hour is
        // stored so that Accion_atrasada can read it after the dialogue ends.
        hora = (int)a;
        
    }

    /// <summary>
    /// Called by name through Invoke from Accion two seconds after a dialogue finishes; it branches
    /// on the hour saved while the conversation was running.
    /// </summary>
    public void Accion_atrasada()
    {
        switch (hora)
        {
            case 1:
                break;

            case 2:
                break;
        }
    }

    /// <summary>
    /// Called when the character reaches a named place. Each of the six known names stops the
    /// animation and restores the idle state, ending a walk begun by Estado or Accion; an unknown
    /// name matches no case, so the current state and animation stay as they are.
    /// </summary>
    public void Entrada(string lugar, Vector3 posicion)
    {
        switch (lugar)
        {
            case "papa casa":
                estado.Parada();
                // From the next frame Update steps neutro instead of Moverse.
                Papa_acciones = neutro;
                break;
            case "papa arbol":
                estado.Parada();
                Papa_acciones = neutro;
                break;
            case "papa fogata":
                estado.Parada();
                Papa_acciones = neutro;
                break;
            case "papa pescar":
                estado.Parada();
                Papa_acciones = neutro;
                break;
            case "papa moler":
                estado.Parada();
                Papa_acciones = neutro;
                break;
            case "papa hornear":
                estado.Parada();
                Papa_acciones = neutro;
                break;

        }
    }

    /// <summary>
    /// Dialogue-outcome handler: a selects a group and accion names the outcome within it. Groups 1
    /// and 2 and unmatched names do nothing.
    /// </summary>
    public void Accion(int a, string accion)
    {
        switch (a)
        {
            case 0:
                switch (accion)
                {
                    // The action name "ig" is matched but has no effect.
                    case "ig":
                        break;
                    case "fin":
                        // Ending a conversation: clearing the flag lets the trigger handlers and
                        // Estado act again, dialogue 1 is assigned as the next one, and the
                        // delayed action is scheduled.
                        Datos_base.activar_conversacion(false);
                        Datos_base.Asignar_Dialogo(1);
                        // Unity's Invoke finds the method by its string name after 2 seconds, so
                        // renaming Accion_atrasada breaks this call without a compile error. Hours
                        // that arrived during the conversation are not replayed through Estado;
                        // only the last one survives, in hora.
                        Invoke("Accion_atrasada", 2);
                        break;
                }
                break;
            case 1:

                break;
            case 2:

                break;
            case 3:
                switch (accion)
                {
                    case "mostrar pan":
                        // Both the agent's destination and Moverse.Elegir_destino get index 6,
                        // combining the two ways Estado starts a walk, which it otherwise uses
                        // separately.
                        Agente.Agente().destination = Datos_base.elegir_punto(6);
                        Moverse.Elegir_destino(this, 6);
                        Papa_acciones = Moverse;
                        // Walking starts here just as in the hourly branches, so Entrada's place
                        // names end this trip as well.
                        estado.Caminar();
                        break;
                }
                break;
            case 4:
                switch (accion)
                {
                    case "ir al encendedor":
                        // Point 7 becomes the destination directly, as in hours 3, 7 and 10; the
                        // walk lasts until Entrada receives one of its known place names.
                        Agente.Agente().destination = Datos_base.elegir_punto(7);
                        Papa_acciones = Moverse;
                        estado.Caminar();
                        break;

                }
                break; 
        }
    }

    public void Asignar_punto(sbyte a)
    {
    }
}
