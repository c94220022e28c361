using System;
using Cinemachine;
using UnityEngine;

public class Entrar_agua : MonoBehaviour {
    /// <summary>
    /// True while the character counts as being in water. It is static, so every instance shares it
    /// and any code can read it; Awake and Reacomodar set it back to false.
    /// </summary>
    public static bool activado;
    /// <summary>
    /// Set on entering a "calor" volume and cleared on leaving one; static and public like
    /// activado.
    /// </summary>
    public static bool estas_en_el_calor;
    /// <summary>
    /// Set on entering a "frio" volume and cleared on leaving one; static and public.
    /// </summary>
    public static bool estas_en_el_frio;

    /// <summary>
    /// Drag given to impulso on entering water, limited to 0..1 in the inspector; every full water
    /// exit sets the drag back to 0.
    /// </summary>
    [Range(0, 1)]
    [SerializeField] private float resistencia;
    /// <summary>
    /// Rigidbody whose drag is switched on entry and exit, and whose velocity is zeroed by the
    /// "agua" and "subirse" cases.
    /// </summary>
    [SerializeField] private Rigidbody impulso;
    /// <summary>
    /// Transform passed to elegir_agua on leaving water, in place of the water volume's own
    /// transform.
    /// </summary>
    [SerializeField] private Transform punto_mas_bajo;
    /// <summary>
    /// Animator driven through the integer "estado" (values 0, 2, 3 and 8 are set here, and 9 is
    /// checked) and the bool "Nadas", which is false while swimming and true otherwise.
    /// </summary>
    [SerializeField] private Animator estado;
    /// <summary>
    /// Receives the movement, swimming, hit, recovery and temperature calls; devolver() on it
    /// returns the object that takes the water transform, direction and river path.
    /// </summary>
    [SerializeField] protected Rae seguir;
    /// <summary>
    /// Collider disabled on every water entry and enabled again on every full water exit.
    /// </summary>
    [SerializeField] BoxCollider detector_;

    /// <summary>
    /// RippleEffect of the side-facing water volume entered most recently; on exit it is moved into
    /// Re_anterior and cleared.
    /// </summary>
    private RippleEffect Re;
    /// <summary>
    /// Ripple components of the stacked "abajo" volumes, matching Coll1..Coll4 one for one; a slot
    /// can be filled while its R field is null when the volume has no RippleEffect.
    /// </summary>
    private RippleEffect R1, R2, R3, R4;
    /// <summary>
    /// Slots for overlapping "abajo" volumes (Coll1 and Coll2 also for "rio"). They are filled in
    /// order 1 to 4, and a non-null slot means that many volumes are counted as occupied.
    /// </summary>
    private GameObject Coll1, Coll2, Coll3, Coll4;

    /// <summary>
    /// Previous side-facing RippleEffect, whose camera and ripples are turned off when a new one is
    /// entered. It is serialized so it can be preset; if it is null, the first volume entered fills
    /// both Re and Re_anterior.
    /// </summary>
    [SerializeField] private RippleEffect Re_anterior;
    /// <summary>
    /// True between entering and leaving a "subirse" volume. While it is set, exits from "abajo"
    /// and the side-facing tags return before ending swimming.
    /// </summary>
    private bool Esta_subiendo;
    private CinemachinePath rio_trayectoria;

    /// <summary>
    /// Set by the "agua" sphere entry and cleared by its exit.
    /// </summary>
    private bool entro_esfera;
    /// <summary>
    /// Transform of the last water sphere entered.
    /// </summary>
    private Transform esfera;
    /// <summary>
    /// Static event raised with a null sender and empty args when a "subirse" volume is entered and
    /// when the last "abajo" volume is left.
    /// </summary>
    public static event EventHandler On_apagar_ondas;
    /// <summary>
    /// Resets the static activado flag and this instance's climbing and sphere flags on load. The
    /// heat and cold flags are not reset here.
    /// </summary>
    void Awake() {
        activado = Esta_subiendo = entro_esfera = false;
    }

    /// <summary>
    /// Forces the land state from outside: clears activado, sets "Nadas" true and "estado" 0,
    /// removes drag, and turns swimming off and hits on through seguir. It leaves the slots,
    /// detector_ and the water target as they are.
    /// </summary>
    public void Reacomodar() {
        activado = false;
        estado.SetBool("Nadas", true);
        estado.SetInteger("estado", 0);
        impulso.drag = 0f;
        seguir.Nadar_Desactivado();
        seguir.Activar_golpes();
    }

    /// <summary>
    /// Each case also checks the collider's layer, so a collider with a matching tag on another
    /// layer does nothing.
    /// </summary>
    private void OnTriggerEnter(Collider other) {
        switch (other.tag) {
            case "abajo":
                // Layer 4 is Unity's built-in Water layer; the other water cases use the same
                // check.
                if (other.gameObject.layer == 4) {
                    // First "abajo" volume, with all slots empty: full water entry. Later
                    // overlapping volumes only move the water target and the camera.
                    if (Coll1 == null && Coll2 == null && Coll3 == null && Coll4 == null) {
                        activado = true;
                        impulso.drag = resistencia;

                        seguir.devolver().elegir_agua(other.transform);
                        seguir.devolver().elegir_direccion(other.tag);
                        // The animator switches to "estado" 3 and starts swimming only while
                        // esta_escalando is true and "estado" is not 9; otherwise the animator is
                        // left alone while drag and the other steps still apply.
                        if (seguir.esta_escalando && estado.GetInteger("estado") != 9) {
                            estado.SetInteger("estado", 3);
                            estado.SetBool("Nadas", false);
                            seguir.Nadar_Activado();
                        }

                        seguir.activar_salto_agua(true);
                        detector_.enabled = false;

                        seguir.Desactivar_golpes();
                        // With antigravity on, the character is turned to face this volume's
                        // direction when seguir reports a different one.
                        if (seguir.Antigravedad_Activado && seguir.Devolver_direccion() != other.tag) seguir.abajo();

                        // The slot is filled after setup, so the next overlapping "abajo" volume
                        // takes the second branch.
                        Coll1 = other.gameObject;
                        R1 = other.GetComponent<RippleEffect>();
                        if (R1 != null) {
                            R1.suscribir_evento();
                            R1.Activar_ondas();
                            R1.Activar_Camara(true);
                            // Thermal water starts recovery; the matching pause happens when this
                            // first slot is released.
                            if (R1.Son_termales) {
                                seguir.Iniciar_recuperarse();
                            }
                        }
                    } else if (Coll1 != null && Coll2 == null && Coll3 == null && Coll4 == null) {
                        Coll2 = other.gameObject;
                        seguir.devolver().elegir_agua(other.transform);
                        R2 = other.GetComponent<RippleEffect>();
                        if (R2 != null) {
                            R2.suscribir_evento();
                            R2.Activar_ondas();
                            // The null-conditional is needed because the first volume may have had
                            // no RippleEffect.
                            R1?.Activar_Camara(false);
                            R2.Activar_Camara(true);
                        }
                    } else if (Coll1 != null && Coll2 != null && Coll3 == null && Coll4 == null) {
                        Coll3 = other.gameObject;
                        seguir.devolver().elegir_agua(other.transform);
                        R3 = other.GetComponent<RippleEffect>();
                        if (R3 != null) {
                            R3.suscribir_evento();
                            R3.Activar_ondas();
                            R2?.Activar_Camara(false);
                            R3.Activar_Camara(true);
                        }
                    } else if (Coll1 != null && Coll2 != null && Coll3 != null && Coll4 == null) {
                        Coll4 = other.gameObject;
                        seguir.devolver().elegir_agua(other.transform);
                        R4 = other.GetComponent<RippleEffect>();
                        if (R4 != null) {
                            R4.suscribir_evento();
                            R4.Activar_ondas();
                            R3?.Activar_Camara(false);
                            R4.Activar_Camara(true);
                        }
                    }
                }
                break;
            // Unlike "abajo", side-facing tags keep no count, so each entry runs the full water
            // entry again and hands ripples from Re_anterior to the new volume.
            case "arriba":
                if (other.gameObject.layer == 4) {
                    Re = other.GetComponent<RippleEffect>();
                    // On the first entry Re_anterior and Re are the same component, so it is
                    // turned off and then straight back on.
                    if (Re_anterior == null) Re_anterior = Re;

                    if (Re != null) {
                        Re_anterior.Activar_Camara(false);
                        Re_anterior.Apagar_ondas();
                        Re.Activar_ondas();
                        Re.Activar_Camara(true);
                        if (Re.Son_termales) {
                            seguir.Iniciar_recuperarse();
                        }
                    }

                    // Same water entry as the first "abajo" volume, run after the ripple hand-off.
                    activado = true;
                    impulso.drag = resistencia;

                    seguir.devolver().elegir_agua(other.transform);
                    seguir.devolver().elegir_direccion(other.tag);
                    if (seguir.esta_escalando && estado.GetInteger("estado") != 9) {
                        estado.SetInteger("estado", 3);
                        estado.SetBool("Nadas", false);
                        seguir.Nadar_Activado();
                    }

                    seguir.activar_salto_agua(true);
                    detector_.enabled = false;

                    seguir.Desactivar_golpes();
                    // With antigravity on, turns the character toward "arriba" when it faces
                    // elsewhere.
                    if (seguir.Antigravedad_Activado && seguir.Devolver_direccion() != other.tag) seguir.arriba();
                }
                break;
            // Same steps as "arriba", except that Re_anterior is filled inside the null check and
            // the turn goes through derecha().
            case "derecha":
                if (other.gameObject.layer == 4) {
                    Re = other.GetComponent<RippleEffect>();
                    if (Re != null) {
                        if (Re_anterior == null) Re_anterior = Re;
                        Re_anterior.Activar_Camara(false);
                        Re_anterior.Apagar_ondas();
                        Re.Activar_ondas();
                        Re.Activar_Camara(true);
                        if (Re.Son_termales) {
                            seguir.Iniciar_recuperarse();
                        }
                    }

                    activado = true;
                    impulso.drag = resistencia;

                    seguir.devolver().elegir_agua(other.transform);
                    seguir.devolver().elegir_direccion(other.tag);
                    if (seguir.esta_escalando && estado.GetInteger("estado") != 9) {
                        estado.SetInteger("estado", 3);
                        estado.SetBool("Nadas", false);
                        seguir.Nadar_Activado();
                    }

                    seguir.activar_salto_agua(true);
                    detector_.enabled = false;

                    seguir.Desactivar_golpes();
                    if (seguir.Antigravedad_Activado && seguir.Devolver_direccion() != other.tag) seguir.derecha();
                }
                break;
            // Same pattern as "derecha", turning through izquierda().
            case "izquierda":
                if (other.gameObject.layer == 4) {
                    Re = other.GetComponent<RippleEffect>();
                    if (Re != null) {
                        if (Re_anterior == null) Re_anterior = Re;
                        Re_anterior.Activar_Camara(false);
                        Re_anterior.Apagar_ondas();
                        Re.Activar_ondas();
                        Re.Activar_Camara(true);
                        if (Re.Son_termales) {
                            seguir.Iniciar_recuperarse();
                        }
                    }

                    activado = true;
                    impulso.drag = resistencia;

                    seguir.devolver().elegir_agua(other.transform);
                    seguir.devolver().elegir_direccion(other.tag);
                    if (seguir.esta_escalando && estado.GetInteger("estado") != 9) {
                        estado.SetInteger("estado", 3);
                        estado.SetBool("Nadas", false);
                        seguir.Nadar_Activado();
                    }

                    seguir.activar_salto_agua(true);
                    detector_.enabled = false;

                    seguir.Desactivar_golpes();
                    if (seguir.Antigravedad_Activado && seguir.Devolver_direccion() != other.tag) seguir.izquierda();
                }
                break;
            // Same pattern as "derecha", turning through frente().
            case "frente":
                if (other.gameObject.layer == 4) {
                    Re = other.GetComponent<RippleEffect>();
                    if (Re != null) {
                        if (Re_anterior == null) Re_anterior = Re;
                        Re_anterior.Activar_Camara(false);
                        Re_anterior.Apagar_ondas();
                        Re.Activar_ondas();
                        Re.Activar_Camara(true);
                        if (Re.Son_termales) {
                            seguir.Iniciar_recuperarse();
                        }
                    }

                    activado = true;
                    impulso.drag = resistencia;

                    seguir.devolver().elegir_agua(other.transform);
                    seguir.devolver().elegir_direccion(other.tag);
                    if (seguir.esta_escalando && estado.GetInteger("estado") != 9) {
                        estado.SetInteger("estado", 3);
                        estado.SetBool("Nadas", false);
                        seguir.Nadar_Activado();
                    }

                    seguir.activar_salto_agua(true);
                    detector_.enabled = false;

                    seguir.Desactivar_golpes();
                    if (seguir.Antigravedad_Activado && seguir.Devolver_direccion() != other.tag) seguir.frente();
                }
                break;
            // Same pattern as "derecha", turning through atras().
            case "atras":
                if (other.gameObject.layer == 4) {
                    Re = other.GetComponent<RippleEffect>();
                    if (Re != null) {
                        if (Re_anterior == null) Re_anterior = Re;
                        Re_anterior.Activar_Camara(false);
                        Re_anterior.Apagar_ondas();
                        Re.Activar_ondas();
                        Re.Activar_Camara(true);
                        if (Re.Son_termales) {
                            seguir.Iniciar_recuperarse();
                        }
                    }

                    activado = true;
                    impulso.drag = resistencia;

                    seguir.devolver().elegir_agua(other.transform);
                    seguir.devolver().elegir_direccion(other.tag);
                    if (seguir.esta_escalando && estado.GetInteger("estado") != 9) {
                        estado.SetInteger("estado", 3);
                        estado.SetBool("Nadas", false);
                        seguir.Nadar_Activado();
                    }

                    seguir.activar_salto_agua(true);
                    detector_.enabled = false;

                    seguir.Desactivar_golpes();
                    if (seguir.Antigravedad_Activado && seguir.Devolver_direccion() != other.tag) seguir.atras();
                }
                break;
            // Climb-out volume: sets Esta_subiendo so other water exits stop early, uses "estado"
            // 8 without the climbing check, starts the rasp drops and raises On_apagar_ondas. It
            // does not call activar_salto_agua or fill a slot.
            case "subirse":
                if (other.gameObject.layer == 4) {
                    Esta_subiendo = true;
                    activado = true;
                    impulso.drag = resistencia;

                    seguir.devolver().elegir_agua(other.transform);
                    seguir.devolver().elegir_direccion(other.tag);
                    estado.SetInteger("estado", 8);
                    estado.SetBool("Nadas", false);
                    seguir.Nadar_Activado();
                    detector_.enabled = false;

                    seguir.Desactivar_golpes();
                    seguir.activar_gotas_rasp();
                    On_apagar_ondas?.Invoke(null, EventArgs.Empty);
                }

                break;
            // Water sphere: the direction is the fixed string "agua" rather than the tag, and
            // "estado" 3 is set unconditionally.
            case "agua":
                if (other.gameObject.layer == 4) { //si es la esfera del agua
                    activado = entro_esfera = true;
                    impulso.drag = resistencia;
                    seguir.devolver().elegir_agua(other.transform);
                    esfera = other.transform;
                    seguir.devolver().elegir_direccion("agua");
                    estado.SetInteger("estado", 3);
                    estado.SetBool("Nadas", false);
                    seguir.Nadar_Activado();
                    detector_.enabled = false;

                    seguir.Desactivar_golpes();
                    // Velocity is zeroed first, so the ForceMode.VelocityChange push that follows
                    // leaves the body moving at exactly 50 units per second along its local down
                    // axis, whatever its mass.
                    impulso.velocity = Vector3.zero;
                    impulso.AddRelativeForce(0, -50, 0, ForceMode.VelocityChange);
                }
                break;
            // River volumes share the Coll1/Coll2 slots with "abajo". The first also passes the
            // volume's CinemachinePath to Elegir_rio and always sets "estado" 3.
            case "rio":
                if (other.gameObject.layer == 4) {
                    if (Coll1 == null && Coll2 == null) {
                        activado = true;
                        impulso.drag = resistencia;

                        seguir.devolver().elegir_agua(other.transform);
                        seguir.devolver().Elegir_rio(other.GetComponent<CinemachinePath>());
                        seguir.devolver().elegir_direccion(other.tag);

                        estado.SetInteger("estado", 3);
                        estado.SetBool("Nadas", false);
                        seguir.Nadar_Activado();

                        seguir.activar_salto_agua(true);
                        detector_.enabled = false;

                        seguir.Desactivar_golpes();
                        // Unlike the other cases, the antigravity turn compares against "abajo"
                        // rather than the tag and always turns through abajo().
                        if (seguir.Antigravedad_Activado && seguir.Devolver_direccion() != "abajo") seguir.abajo();

                        Coll1 = other.gameObject;
                    } else if (Coll1 != null && Coll2 == null) {
                        seguir.devolver().elegir_agua(other.transform);
                        seguir.devolver().Elegir_rio(other.GetComponent<CinemachinePath>());
                        Coll2 = other.gameObject;
                    }
                }
                break;
            case "calor":
                // Sets the shared heat flag and starts the heat effect on seguir; the exit pauses
                // it.
                if (other.gameObject.layer == 4) { //si es la calor
                    estas_en_el_calor = true;
                    seguir.iniciar_calor();
                }
                break;
            case "frio":
                if (other.gameObject.layer == 4) { //si es la frio
                    // Logs a message to the Unity console before starting the cold effect.
                    print("tienes frio");
                    estas_en_el_frio = true;
                    seguir.Iniciar_frio();
                }
                break;
            case "palma":
                // Palm colliders on layer 9 are expected to carry Saltar_npc, whose Caer() is
                // called on contact.
                if (other.gameObject.layer == 9) {
                    other.GetComponent<Saltar_npc>().Caer(); // para que caigan las palmeras
                }
                break;
            case "armas/roca":
                if (other.gameObject.layer == 9) {
                    // A rock on layer 9 turns antigravity on; leaving it turns antigravity off.
                    seguir.Activar_antigravedad(true); // la rocas tienen gravedad propia
                }
                break;
            case "Fogata":
                if (other.gameObject.layer == 18) {
                    // Enables the fire's arbusto component and sets the static Rae.Rea_escondida
                    // flag; both are reversed on exit.
                    other.GetComponent<arbusto>().enabled = true; // la fogata esconde
                    Rae.Rea_escondida = true;
                }
                break;
        }
    }

    /// <summary>
    /// Mirrors OnTriggerEnter: full exits clear activado and drag, point the water target at
    /// punto_mas_bajo with an empty direction, restore the animator and detector_, and re-enable
    /// hits and drops.
    /// </summary>
    private void OnTriggerExit(Collider other) {
        switch (other.tag) {
            case "abajo":
                if (other.gameObject.layer == 4) {
                    // While climbing out, "abajo" exits leave the slots alone; the "subirse" exit
                    // clears them all at once.
                    if (Esta_subiendo) {
                        return;
                    }

                    // The slot released is picked by how many are filled, not by matching other.
                    // With Coll1=A and Coll2=B, leaving either A or B clears Coll2 and R2's
                    // camera, and the next "abajo" exit runs the full exit.
                    if (Coll1 != null) {
                        if (Coll2 == null && Coll3 == null && Coll4 == null) {
                            activado = false;
                            impulso.drag = 0f;

                            seguir.devolver().elegir_agua(punto_mas_bajo);
                            seguir.devolver().elegir_direccion("");
                            // The animator is reset only while esta_escalando is true: "estado" 0
                            // when Pisas() reports ground, otherwise 2.
                            if (seguir.esta_escalando) {
                                if (seguir.Pisas()) {
                                    estado.SetInteger("estado", 0);
                                } else {
                                    estado.SetInteger("estado", 2);
                                }

                                seguir.Nadar_Desactivado();
                                estado.SetBool("Nadas", true);
                            }

                            seguir.activar_salto_agua(false);
                            detector_.enabled = true;

                            // Hits come back through the delayed variant here, while the
                            // side-facing exits use Activar_golpes.
                            seguir.Activar_golpes_retraso();
                            seguir.Activar_gotas();
                            // Raised only on this last-slot exit; leaving an inner overlapping
                            // volume does not raise it.
                            On_apagar_ondas?.Invoke(null, EventArgs.Empty);

                            Coll1 = null;
                            // Thermal recovery is paused only for the first slot, matching the
                            // entry, which starts recovery only there.
                            if (R1 != null) {
                                R1.Activar_Camara(false);
                                if (R1.Son_termales) {
                                    seguir.Pausar_recuperarse();
                                }

                                R1 = null;
                            }
                        } else if (Coll2 != null && Coll3 == null && Coll4 == null) {
                            Coll2 = null;
                            if (R2 != null) {
                                R2.Activar_Camara(false);
                                R2 = null;
                            }
                        } else if (Coll2 != null && Coll3 != null && Coll4 == null) {
                            Coll3 = null;
                            if (R3 != null) {
                                R3.Activar_Camara(false);
                                R3 = null;
                            }
                        } else if (Coll2 != null && Coll3 != null && Coll4 != null) {
                            Coll4 = null;
                            if (R4 != null) {
                                R4.Activar_Camara(false);
                                R4 = null;
                            }
                        }
                    }
                }
                break;
            // The ripple bookkeeping runs before the Esta_subiendo check, so Re is moved into
            // Re_anterior and thermal recovery is paused even while climbing out.
            case "arriba":
                if (other.gameObject.layer == 4) {
                    if (Re != null) {
                        if (Re.Son_termales) {
                            seguir.Pausar_recuperarse();
                        }

                        Re_anterior = Re;
                        Re = null;
                    }

                    if (Esta_subiendo) {
                        return;
                    }

                    // With no count of overlapping side-facing volumes, leaving any one of them
                    // ends swimming.
                    activado = false;
                    impulso.drag = 0f;

                    seguir.devolver().elegir_agua(punto_mas_bajo);
                    seguir.devolver().elegir_direccion("");
                    if (seguir.esta_escalando) {
                        if (seguir.Pisas()) {
                            estado.SetInteger("estado", 0);
                        } else {
                            estado.SetInteger("estado", 2);
                        }

                        estado.SetBool("Nadas", true);
                        seguir.Nadar_Desactivado();
                    }

                    seguir.activar_salto_agua(false);
                    detector_.enabled = true;

                    seguir.Activar_golpes();
                    seguir.Activar_gotas();
                }
                break;
            // Same exit as "arriba".
            case "derecha":
                if (other.gameObject.layer == 4) {
                    if (Re != null) {
                        if (Re.Son_termales) {
                            seguir.Pausar_recuperarse();
                        }

                        Re_anterior = Re;
                        Re = null;
                    }

                    if (Esta_subiendo) {
                        return;
                    }

                    activado = false;
                    impulso.drag = 0f;

                    seguir.devolver().elegir_agua(punto_mas_bajo);
                    seguir.devolver().elegir_direccion("");
                    if (seguir.esta_escalando) {
                        if (seguir.Pisas()) {
                            estado.SetInteger("estado", 0);
                        } else {
                            estado.SetInteger("estado", 2);
                        }

                        estado.SetBool("Nadas", true);
                        seguir.Nadar_Desactivado();
                    }

                    seguir.activar_salto_agua(false);
                    detector_.enabled = true;

                    seguir.Activar_golpes();
                    seguir.Activar_gotas();
                }
                break;
            // Same exit as "arriba", with activar_salto_agua(false) called last.
            case "izquierda":
                if (other.gameObject.layer == 4) {
                    if (Re != null) {
                        if (Re.Son_termales) {
                            seguir.Pausar_recuperarse();
                        }

                        Re_anterior = Re;
                        Re = null;
                    }

                    if (Esta_subiendo) {
                        return;
                    }

                    activado = false;
                    impulso.drag = 0f;

                    seguir.devolver().elegir_agua(punto_mas_bajo);
                    seguir.devolver().elegir_direccion("");
                    if (seguir.esta_escalando) {
                        if (seguir.Pisas()) {
                            estado.SetInteger("estado", 0);
                        } else {
                            estado.SetInteger("estado", 2);
                        }

                        estado.SetBool("Nadas", true);
                        seguir.Nadar_Desactivado();
                    }

                    detector_.enabled = true;

                    seguir.Activar_golpes();
                    seguir.Activar_gotas();
                    seguir.activar_salto_agua(false);
                }
                break;
            // Same exit as "arriba".
            case "frente":
                if (other.gameObject.layer == 4) {
                    if (Re != null) {
                        if (Re.Son_termales) {
                            seguir.Pausar_recuperarse();
                        }

                        Re_anterior = Re;
                        Re = null;
                    }

                    if (Esta_subiendo) {
                        return;
                    }

                    activado = false;
                    impulso.drag = 0f;

                    seguir.devolver().elegir_agua(punto_mas_bajo);
                    seguir.devolver().elegir_direccion("");
                    if (seguir.esta_escalando) {
                        if (seguir.Pisas()) {
                            estado.SetInteger("estado", 0);
                        } else {
                            estado.SetInteger("estado", 2);
                        }

                        estado.SetBool("Nadas", true);
                        seguir.Nadar_Desactivado();
                    }

                    seguir.activar_salto_agua(false);
                    detector_.enabled = true;

                    seguir.Activar_golpes();
                    seguir.Activar_gotas();
                }
                break;
            // Same exit as "arriba".
            case "atras":
                if (other.gameObject.layer == 4) {
                    if (Re != null) {
                        if (Re.Son_termales) {
                            seguir.Pausar_recuperarse();
                        }

                        Re_anterior = Re;
                        Re = null;
                    }

                    if (Esta_subiendo) {
                        return;
                    }

                    activado = false;
                    impulso.drag = 0f;

                    seguir.devolver().elegir_agua(punto_mas_bajo);
                    seguir.devolver().elegir_direccion("");
                    if (seguir.esta_escalando) {
                        if (seguir.Pisas()) {
                            estado.SetInteger("estado", 0);
                        } else {
                            estado.SetInteger("estado", 2);
                        }

                        estado.SetBool("Nadas", true);
                        seguir.Nadar_Desactivado();
                    }

                    seguir.activar_salto_agua(false);
                    detector_.enabled = true;

                    seguir.Activar_golpes();
                    seguir.Activar_gotas();
                }
                break;
            // Ends the climb-out: clears Esta_subiendo, drag and activado, and does not check
            // Esta_subiendo, so it always runs the full exit.
            case "subirse":
                if (other.gameObject.layer == 4) {
                    activado = false;
                    impulso.drag = 0f;
                    Esta_subiendo = false;

                    seguir.devolver().elegir_agua(punto_mas_bajo);
                    seguir.devolver().elegir_direccion("");
                    // The escalar action is read from seguir's input actions, and "estado" is set
                    // to 2 only when that action is not held.
                    var accines = seguir.obtener_control().Rae;
                    if (!accines.escalar.IsPressed()) {
                        estado.SetInteger("estado", 2);
                    }

                    estado.SetBool("Nadas", true);
                    seguir.Nadar_Desactivado();
                    seguir.activar_salto_agua(false);
                    detector_.enabled = true;

                    seguir.Activar_golpes();
                    seguir.Desactivar_gotas_rasp();
                    impulso.AddRelativeForce(0, -50, 0, ForceMode.VelocityChange);
                    impulso.velocity = Vector3.zero;
                    // All slots are emptied and every stacked camera is turned off together; the
                    // thermal pause is checked only for R1, as on entry.
                    Coll1 = Coll2 = Coll3 = Coll4 = null;
                    if (R1 != null && R1.Son_termales) seguir.Pausar_recuperarse();
                    R1?.Activar_Camara(false);
                    R2?.Activar_Camara(false);
                    R3?.Activar_Camara(false);
                    R4?.Activar_Camara(false);
                    R1 = R2 = R3 = R4 = null;
                }
                break;
            // Sphere exit: when escalar is not held, the animator is set to "estado" 0 on ground
            // or 2 in the air; the water target is reset after hits and drops are turned back on.
            case "agua":
                if (other.gameObject.layer == 4) { //si es la esfera del agua
                    activado = false;
                    entro_esfera = false;
                    impulso.drag = 0f;
                    var accines = seguir.obtener_control().Rae;
                    if (!accines.escalar.IsPressed()) {
                        if (seguir.Pisas()) {
                            estado.SetInteger("estado", 0);
                        } else {
                            estado.SetInteger("estado", 2);
                        }
                    }

                    estado.SetBool("Nadas", true);
                    seguir.Nadar_Desactivado();
                    detector_.enabled = true;

                    seguir.Activar_golpes();
                    seguir.Activar_gotas();
                    seguir.devolver().elegir_agua(punto_mas_bajo);
                    seguir.devolver().elegir_direccion("");
                    seguir.activar_salto_agua(false);
                }

                break;
            // River exit: with Coll2 filled only Coll2 is cleared; otherwise the full exit runs
            // and Coll1 is cleared. R1..R4 are not touched.
            case "rio":
                if (other.gameObject.layer == 4) {
                    if (Coll1 != null) {
                        if (Coll2 == null) {
                            activado = false;
                            impulso.drag = 0f;

                            seguir.devolver().elegir_agua(punto_mas_bajo);
                            seguir.devolver().elegir_direccion("");
                            var accines = seguir.obtener_control().Rae;
                            if (!accines.escalar.IsPressed()) {
                                if (seguir.Pisas()) {
                                    estado.SetInteger("estado", 0);
                                } else {
                                    estado.SetInteger("estado", 2);
                                }
                            }

                            estado.SetBool("Nadas", true);
                            seguir.Nadar_Desactivado();
                            seguir.activar_salto_agua(false);
                            detector_.enabled = true;

                            seguir.Activar_golpes();
                            seguir.Activar_gotas();

                            Coll1 = null;
                        } else Coll2 = null;
                    }
                }

                break;
            // Clears the shared heat flag and pauses the heat effect.
            case "calor":
                if (other.gameObject.layer == 4) { //si es la calor
                    estas_en_el_calor = false;
                    seguir.pausar_calor();
                }
                break;
            // Clears the shared cold flag and pauses the cold effect.
            case "frio":
                if (other.gameObject.layer == 4) { //si es la frio
                    estas_en_el_frio = false;
                    seguir.pausar_frio();
                }
                break;
            // Turns the rock antigravity back off when leaving a layer 9 rock.
            case "armas/roca":
                if (other.gameObject.layer == 9) {
                    seguir.Activar_antigravedad(false);
                }
                break;
            // Disables the fire's arbusto component and clears Rae.Rea_escondida.
            case "Fogata":
                if (other.gameObject.layer == 18) {
                    other.GetComponent<arbusto>().enabled = false; // la fogata esconde
                    Rae.Rea_escondida = false;
                }
                break;
        }
    }
}
