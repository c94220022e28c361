/*
 * Drives a flying bird NPC that switches between a spline path and physics flight toward waypoints
 * held in datos_base. Day-cycle, ring and strike events arrive through subscriptions made in
 * OnEnable. Trigger contacts with the player or a palm make it flee to a random waypoint, and
 * contacts with food land it. While volando is set, LateUpdate steers the body each frame, toward
 * the current waypoint or, when sigue is set, toward the seguir transform. The reaccionar flag is
 * cleared on each flee and restored one second later by Invoke, so repeated contacts inside that
 * second are ignored.
 */
using UnityEngine;
using UnityEngine.Splines;
using System;


public class Ave : MonoBehaviour, Interfaces_NPC.I_acciones_por_anillo, Interfaces_NPC.I_Proteger
{
    /// <summary>
    /// Waypoint source. obtener_punto(i) returns the Transform to fly to, Cantidad_de_puntos() is
    /// the exclusive upper bound of the random draws, and Activar_punto(i) is called whenever an
    /// index is chosen.
    /// </summary>
    [SerializeField] private Datos datos_base;
    /// <summary>
    /// Enabled only in day state 6, which parks the bird on its spline. The flight starts that draw
    /// a waypoint disable it so the rigidbody takes over.
    /// </summary>
    [SerializeField] private SplineAnimate animar;
    /// <summary>
    /// One generator per bird. Next(0, n) returns 0 to n-1, so with 5 waypoints the indexes drawn
    /// are 0 to 4.
    /// </summary>
    System.Random var_r = new System.Random();
    [SerializeField] private GameObject Objetivo_a_proteger;
    /// <summary>
    /// Follow target, where null means none. The Rae contact only assigns one while this is null,
    /// and Reaccionar sets it back to null.
    /// </summary>
    [SerializeField] private Transform seguir;
    [SerializeField] protected atributos_de_objetos.ObjetoManipulable impulso;
    [SerializeField] private Animator estado;
    /// <summary>
    /// Index of the waypoint flown to when not following. LateUpdate looks it up again every frame,
    /// so a new value takes effect on the next frame.
    /// </summary>
    private sbyte punto;
    /// <summary>
    /// Written only in the redraw branches, so it holds the last redrawn index rather than every
    /// chosen point.
    /// </summary>
    private sbyte punto_anterior;
    [SerializeField] string direccion;
    /// <summary>
    /// Set when physics flight starts. LateUpdate does nothing while it is false.
    /// </summary>
    bool volando;
    bool ataca;
    /// <summary>
    /// True while flying after seguir instead of a waypoint. It also blocks fleeing and day-event
    /// retargeting.
    /// </summary>
    bool sigue;
    /// <summary>
    /// Cooldown flag. It is cleared when a flee starts, set again by Activar_reaccion one second
    /// later, and set to true by OnEnable.
    /// </summary>
    bool reaccionar;
    /// <summary>
    /// Set when a ring-true event finds a stored target. It lets a later Rae contact start
    /// following at once.
    /// </summary>
    bool pelo_suelto;
    /// <summary>
    /// Beak weapon. OnEnable unparents it, Reaccionar arms it for nine seconds, and Se_aleja
    /// disarms it.
    /// </summary>
    [SerializeField] private Arma_generica pico;
    /// <summary>
    /// Lift passed to Volar_a_punto, and also the magnitude used by Fuerza_al_flotar. The Inspector
    /// limits it to 0 through 30.
    /// </summary>
    [SerializeField, Range(0, 30)] private float fuerza_arriba_al_volar;
    [SerializeField] protected movimientos.Seguir_fisico moverse_seguir;
    /// <summary>
    /// Flight sound. Estado plays it and landing on food pauses it.
    /// </summary>
    [SerializeField] private AudioSource volar;

    /// <summary>
    /// Both steering calls receive the same target each frame: Volar_a_punto with the lift and
    /// direction, and moverse_seguir with the rigidbody.
    /// </summary>
    void LateUpdate()
    {
        // Snapshots of the flags, so the branch taken is fixed for this frame.
        bool a = volando;
        bool b = sigue;

        if (enabled)
        {
            if (a)
            {
                if (!b)
                {
                    // Waypoint mode, aimed at datos_base point punto.
                    impulso.Volar_a_punto(direccion, datos_base.obtener_punto(punto), fuerza_arriba_al_volar);
                    moverse_seguir.moverse(impulso.propiedad_fisica(), datos_base.obtener_punto(punto), 0);
                }
                else
                {
                    impulso.Volar_a_punto(direccion, seguir, fuerza_arriba_al_volar);
                    moverse_seguir.moverse(impulso.propiedad_fisica(), seguir, 0);
                }
            }

        }
    }
    /// <summary>
    /// Handles three kinds of contact: an object named Rae(Clone), layer 6 tagged Player, and layer
    /// 21 tagged food or palma. The Rae check runs first and separately from the layer switch, so
    /// one contact can match both.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        int um = other.gameObject.layer;
        string gc = other.tag;
        // Only a contact made while no target is stored and the cooldown is open picks a follow
        // point.
        if (other.gameObject.name == "Rae(Clone)" && seguir == null & reaccionar)
        {
            // The draw's bound is datos_base.Cantidad_de_puntos() - 1. With 5 points, indexes 0 to
            // 3 are drawn from the touched object's Datos.
            seguir = other.gameObject.GetComponent<Datos>().obtener_punto((sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos() - 1));
            // If no ring event has set pelo_suelto, the target is only stored, and Anillo_puesto
            // starts the follow later.
            if (pelo_suelto)
            {
                impulso.propiedad_fisica().isKinematic = false;
                volando = sigue = true;
                // This subscription lets a strike with value 8 end the follow. OnDisable removes
                // it.
                Rae.On_Golpear += Reaccionar;
                estado.SetInteger("estado", 1);
            }

        }
        switch (um)
        {
            case 6:
                switch (gc)
                {
                    case "Player":
                        {
                            // Fleeing is skipped while following or during the one-second
                            // cooldown.
                            if ((!sigue & reaccionar))
                            {
                                reaccionar = false;
                                impulso.propiedad_fisica().isKinematic = false;
                                animar.enabled = false;
                                // Flee step: draw a waypoint. If it equals punto_anterior, draw
                                // once more and store that second draw in both fields.
                                punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                                datos_base.Activar_punto(punto);
                                if (punto_anterior != punto)
                                {
                                    datos_base.Activar_punto(punto);
                                }
                                else
                                {
                                    punto_anterior = punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                                    datos_base.Activar_punto(punto);
                                }
                                volando = true;
                                estado.SetInteger("estado", 1);
                                // Reopens the bird to new contacts one second later.
                                Invoke(nameof(Activar_reaccion), 1);
                            }
                            break;
                        }
                }
                break;
            case 21:
                switch (gc)
                {
                    case "comida/papaya":
                        {
                            // Landing stops flight. With volando false and a kinematic body,
                            // LateUpdate no longer steers, and the food object is deactivated.
                            volar.Pause();
                            if (other.gameObject.name == "nido")
                            {
                                // A food object named nido sets animator state 2, and any other
                                // sets 0.
                                estado.SetInteger("estado", 2);
                                volando = false;
                                impulso.propiedad_fisica().isKinematic = true;
                                other.gameObject.SetActive(false);
                            }
                            else
                            {
                                estado.SetInteger("estado", 0);
                                other.gameObject.SetActive(false);
                                impulso.propiedad_fisica().isKinematic = true;
                                volando = false;
                            }
                            break;
                        }
                    case "palma":
                        {
                            // Same flee as the Player case, gated by the same cooldown.
                            if (reaccionar & !sigue)
                            {
                                reaccionar = false;
                                impulso.propiedad_fisica().isKinematic = false;
                                animar.enabled = false;
                                punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                                if (punto_anterior != punto)
                                {
                                    datos_base.Activar_punto(punto);
                                }
                                else
                                {
                                    punto_anterior = punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                                    datos_base.Activar_punto(punto);
                                }
                                datos_base.Activar_punto(punto);
                                volando = true;
                                estado.SetInteger("estado", 1);
                                Invoke(nameof(Activar_reaccion), 1);
                            }

                            break;
                        }
                }
                break;


        }

    }
    /// <summary>
    /// Every case only breaks, so leaving a trigger changes no state.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        int um = other.gameObject.layer;
        switch (um)
        {
            case 6:
                string gc = other.tag;
                switch (gc)
                {
                    case "Player":
                        {

                            break;
                        }
                }
                break;
            case 21:
                string kp = other.tag;
                switch (kp)
                {
                    case "Untegged":

                        {

                            break;
                        }
                    case "palma":
                        {
                            break;
                        }
                }
                break;
        }
    }


    /// <summary>
    /// Resets per-activation state before subscribing. The beak is unparented so it no longer moves
    /// with the bird's transform, ataca is cleared and the cooldown is opened.
    /// </summary>
    private void OnEnable()
    {

        pico.transform.parent = null;
        ataca = false;
        reaccionar = true;
        moverse_seguir.Elegir_direccion_mirada(direccion);
        // Each subscription is undone in OnDisable, which keeps a disabled or destroyed bird
        // from receiving ring, day or strike events.
        pausa.On_evento_anillo += Anillo_puesto;
        Sistema_de_dia_noche.On_Dar_estado_del_dia += Estado;
        // A bird re-enabled while still following subscribes to strikes again, because OnDisable
        // removed that handler.
        if (sigue)
        {
            Rae.On_Golpear += Reaccionar;
        }
    }

    private void OnDisable()
    {
        pausa.On_evento_anillo -= Anillo_puesto;
        Sistema_de_dia_noche.On_Dar_estado_del_dia -= Estado;
        Rae.On_Golpear -= Reaccionar;
    }


    /// <summary>
    /// Context-menu action that sends the bird to a new random waypoint using the same redraw rule.
    /// It neither checks sigue nor touches reaccionar.
    /// </summary>
    [ContextMenu("cambiar posicion")]
    public void cambiar_objetico()
    {
        print("rea te toca");
        impulso.propiedad_fisica().isKinematic = false;
        animar.enabled = false;
        punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
        if (punto_anterior != punto)
        {
            datos_base.Activar_punto(punto);
        }
        else
        {
            punto_anterior = punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
            datos_base.Activar_punto(punto);
        }
        volando = true;
        estado.SetInteger("estado", 1);

    }

    /// <summary>
    /// Sets a constant force on one axis with magnitude fuerza_arriba_al_volar. With a magnitude of
    /// 10, abajo gives (0, 10, 0) and derecha gives (-10, 0, 0). abajo, izquierda and atras are
    /// positive, while arriba, derecha and frente are negative. Empty and unknown names clear the
    /// force.
    /// </summary>
    public void Fuerza_al_flotar(string a)
    {
        switch (a)
        {
            case "":
                impulso.impulso_constante().force = new Vector3(0, 0, 0);
                break;
            case "abajo":
                impulso.impulso_constante().force = new Vector3(0, fuerza_arriba_al_volar, 0);
                break;
            case "arriba":
                impulso.impulso_constante().force = new Vector3(0, -fuerza_arriba_al_volar, 0);
                break;
            case "derecha":
                impulso.impulso_constante().force = new Vector3(-fuerza_arriba_al_volar, 0, 0);
                break;
            case "izquierda":
                impulso.impulso_constante().force = new Vector3(fuerza_arriba_al_volar, 0, 0);
                break;
            case "frente":
                impulso.impulso_constante().force = new Vector3(0, 0, -fuerza_arriba_al_volar);
                break;
            case "atras":
                impulso.impulso_constante().force = new Vector3(0, 0, fuerza_arriba_al_volar);
                break;
            default:
                impulso.impulso_constante().force = new Vector3(0, 0, 0);
                break;
        }
    }
    /// <summary>
    /// Invoked one second after a flee to end the cooldown.
    /// </summary>
    private void Activar_reaccion()
    {
        reaccionar = true;
    }
    /// <summary>
    /// Strike handler. a is unboxed as int, so a sender that is not a boxed int throws
    /// InvalidCastException. Value 8 arms the beak, drops the follow target and schedules
    /// Desactivar_pico nine seconds later. Because volando stays set, LateUpdate returns to
    /// waypoint punto on the next frame.
    /// </summary>
    public void Reaccionar(object a, EventArgs e)
    {
        if ((int)a == 8)
        {
            pico.Activar_ataque(true);
            seguir = null;
            sigue = false;
            Invoke(nameof(Desactivar_pico), 9);
        }

    }

    private void Desactivar_pico()
    {
        pico.Activar_ataque(false);
    }
    /// <summary>
    /// Ring handler taking a boxed bool. True starts following only if a Rae contact already stored
    /// a target. False unsubscribes from strikes and clears pelo_suelto and sigue, but leaves
    /// seguir and volando as they are.
    /// </summary>
    public void Anillo_puesto(object a, EventArgs e)
    {

        if ((bool)a)
        {
            if (seguir != null)
            {
                impulso.propiedad_fisica().isKinematic = false;
                volando = sigue = true;
                Rae.On_Golpear += Reaccionar;
                estado.SetInteger("estado", 1);
                pelo_suelto = true;
            }
        }
        else
        {
            Rae.On_Golpear -= Reaccionar;
            pelo_suelto = sigue = false;
        }
    }
    /// <summary>
    /// Day-cycle handler taking a boxed int, ignored while attacking or following. Otherwise the
    /// sound plays and the body becomes non-kinematic for every value, including those whose case
    /// changes nothing.
    /// </summary>
    public void Estado(object a, EventArgs e)
    {
        if (!ataca & !sigue)
        {
            volar.Play();
            impulso.propiedad_fisica().isKinematic = false;
            // States 0, 1, 2, 3 and 7 fly to a random waypoint, 6 returns to the spline, and 12
            // flies to waypoint 0. States 4, 5, 8 through 11 and 13 through 24 make no further
            // change, and values outside 0 through 24 match no case.
            int PC = (int)a;
            switch (PC)
            {
                case 1:
                    animar.enabled = false;

                    punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());

                    if (punto_anterior != punto)
                    {
                        datos_base.Activar_punto(punto);
                    }
                    else
                    {
                        punto_anterior = punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                        datos_base.Activar_punto(punto);
                    }
                    volando = true;
                    datos_base.Activar_punto(punto);

                    estado.SetInteger("estado", 1);
                    break;

                case 0:
                    animar.enabled = false;

                    punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                    if (punto_anterior != punto)
                    {
                        datos_base.Activar_punto(punto);
                    }
                    else
                    {
                        punto_anterior = punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                        datos_base.Activar_punto(punto);
                    }
                    datos_base.Activar_punto(punto);
                    volando = true;

                    estado.SetInteger("estado", 1);

                    break;

                case 2:
                    animar.enabled = false;

                    punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                    if (punto_anterior != punto)
                    {
                        datos_base.Activar_punto(punto);
                    }
                    else
                    {
                        punto_anterior = punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                        datos_base.Activar_punto(punto);
                    }
                    datos_base.Activar_punto(punto);
                    volando = true;

                    estado.SetInteger("estado", 1);

                    break;

                case 3:
                    animar.enabled = false;

                    punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                    if (punto_anterior != punto)
                    {
                        datos_base.Activar_punto(punto);
                    }
                    else
                    {
                        punto_anterior = punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                        datos_base.Activar_punto(punto);
                    }
                    datos_base.Activar_punto(punto);
                    volando = true;

                    estado.SetInteger("estado", 1);

                    break;

                // Spline mode: free flight stops and SplineAnimate moves the bird, though the body
                // stays non-kinematic from the step above.
                case 6:
                    volando = false;
                    animar.enabled = true;
                    estado.SetInteger("estado", 1);

                    break;

                case 7:
                    animar.enabled = false;

                    punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                    if (punto_anterior != punto)
                    {
                        datos_base.Activar_punto(punto);
                    }
                    else
                    {
                        punto_anterior = punto = (sbyte)var_r.Next(0, datos_base.Cantidad_de_puntos());
                        datos_base.Activar_punto(punto);
                    }
                    datos_base.Activar_punto(punto);
                    volando = true;

                    estado.SetInteger("estado", 1);

                    break;

                // Uses fixed waypoint 0 instead of a draw and leaves punto_anterior unchanged.
                case 12:
                    animar.enabled = false;
                    punto = 0;
                    datos_base.Activar_punto(punto);
                    volando = true;
                    estado.SetInteger("estado", 1);
                    break;



                case 4:
                    break;
                case 5:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
                // Has no statements, so it shares the break of case 13.
                case 11:

                case 13:
                    break;
                case 14:
                    break;
                case 15:
                    break;
                case 16:
                    break;
                case 17:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 20:
                    break;
                case 21:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;

            }
        }
    }




    public void Proteger_arbol(Transform objetivo)
    {
    }

    public void Se_acerca(Transform objetivo)
    {

    }

    /// <summary>
    /// Disarms the beak and clears ataca. The other I_Proteger members in this class have empty
    /// bodies.
    /// </summary>
    public void Se_aleja()
    {
        pico.Activar_ataque(false);
        ataca = false;
    }

    /// <summary>
    /// Always reports true, while Yuka's version reports false.
    /// </summary>
    public bool Dar_tolerancia()
    {
        return true;
    }

    public void proteger_instantaneo(Transform objetivo)
    {
    }
}
