/*
 * Keeps this object on a followed transform and turns it toward fixed orientations named by
 * direction strings. Girar stores a smoothing step in the Dirigir delegate, which Update runs each
 * frame after copying the position, and then passes the direction to Orden_de_giro. Orden_de_giro
 * remembers the previous direction. For listed pairs of directions it snaps the rotation and
 * shifts the horizontal axis of two Cinemachine free-look cameras, and the smoothing carries on
 * from there.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Seguit : MonoBehaviour
{
    [SerializeField] protected Transform seguir;
    [SerializeField] private Cinemachine.CinemachineFreeLook camara;
    [SerializeField] private Cinemachine.CinemachineFreeLook camara_yukari;
    /// <summary>
    /// Each lerp runs from the target toward the current rotation, so this is the share of the
    /// remaining turn kept per frame. At 0 the object snaps to the target. At 0.9 it closes about a
    /// tenth of the gap each frame. The step is per frame, so turning speed depends on frame rate.
    /// </summary>
    [Tooltip("es la velocidad a la que gira la camara")][Range(0, .97f)] [SerializeField] private float velocidad;
    /// <summary>
    /// Previous and latest direction. Both start null, so the first call from Start matches no
    /// pair.
    /// </summary>
    string Suelo_pisado;
    string Suelo_a_pisar;

    IEnumerator a;

    private void Start()
    {
        a = Atras();
        Orden_de_giro("abajo");
    }

    private void Update()
    {
        // The position is copied before Dirigir runs, so following continues even while Dirigir is
        // empty.
        transform.position = seguir.position;
        Dirigir();
    }

    /// <summary>
    /// When run as a coroutine, waits half a second and then aims Dirigir at the identity rotation.
    /// Atras does the same toward Euler(0, 90, 90).
    /// </summary>
    IEnumerator Abajo() {
        yield return new WaitForSeconds(0.5f);
        Dirigir = delegate {
        transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(0, 0, 0), transform.rotation, velocidad);

        };

    }
    IEnumerator Atras()
    {
        yield return new WaitForSeconds(0.5f);
        Dirigir = delegate {
            transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(0, 90, 90), transform.rotation, velocidad);

        };

    }
    public delegate void Gira();
    public delegate void Gira_en_orden();
    /// <summary>
    /// Starts empty so Update can call it before any Girar.
    /// </summary>
    private Gira Dirigir = delegate { };



    /// <summary>
    /// An unknown direction changes nothing. "esperar" freezes the rotation by emptying Dirigir and
    /// records no direction.
    /// </summary>
    public void Girar(string direccion)
    {
        switch (direccion)
        {
            case "izquierda":
                 Dirigir = delegate {
                    transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(0, 0, -90), transform.rotation, velocidad);

                };
                Orden_de_giro(direccion);
                break;
            case "derecha":   Dirigir = delegate {
                transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(0, 0, 90), transform.rotation, velocidad);

            };
                Orden_de_giro(direccion);
                break;
            case "abajo":   Dirigir = delegate {
                transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(0, 0, 0), transform.rotation, velocidad);

            };
                Orden_de_giro(direccion);
                break;
            case "arriba":   Dirigir = delegate {
                transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(180, 0, 0), transform.rotation, velocidad);

            };
                Orden_de_giro(direccion);
                break;
            case "frente":  Dirigir = delegate {
                transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(-90, 0, 0), transform.rotation, velocidad);

            };
                Orden_de_giro(direccion);
                break;
            case "atras":    Dirigir = delegate {
                transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(90, 0, 0), transform.rotation, velocidad);

            };
                Orden_de_giro("atras");
                break;
            // Turns like "abajo" and is recorded as "abajo", so later pairs treat it as that
            // direction.
            case "salida": Dirigir = delegate {
                transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(0, 0, 0), transform.rotation, velocidad);

            };
                Orden_de_giro("abajo");

                break;
            case "esperar": Dirigir = delegate { };
                break;
        }

    
    }
    private Gira_en_orden Dirigir_orden = delegate { };
    /// <summary>
    /// The snap happens before the next Update, so Dirigir then smooths from the snapped pose.
    /// Repeating the same direction matches no pair.
    /// </summary>
    public void Orden_de_giro(string direccion) 
    {
        Suelo_pisado = Suelo_a_pisar;
        Suelo_a_pisar = direccion;



        switch (Suelo_pisado, Suelo_a_pisar)
        {
            case ("abajo", "atras"): break;
            case ("atras", "abajo"): break;
            case ("atras", "izquierda"): Atras_izquierda(); break;
            case ("atras", "derecha"): Atras_derecha(); break;
            case ("arriba", "izquierda"): Cambiar_angulo_Arriba_izquierda(); break;
            case ("arriba", "derecha"): Cambiar_angulo_Arriba_izquierda(); break;
            case ("derecha", "arriba"): Derecha_arriba(); break;
            case ("izquierda", "arriba"): Izquierda_arriba(); break;
            case ("derecha", "atras"): derecha_atras(); break;
            case ("izquierda", "atras"): izquierda_atras(); break;
            case ("derecha", "frente"): derecha_frente(); break;
            case ("izquierda", "frente"): Izquierda_frente(); break;
            case ("frente", "derecha"): frente_derecha(); break;
            case ("frente", "izquierda"): frente_izquierda(); break;
            default: break;

        }


    }
    public void cambiar_objeto_a_seguir(Transform objeto, string direcciones) {
        seguir = objeto;
        Girar(direcciones);
    }
    [ContextMenu("cambiar angulo")]
    public void Cambiar_angulo_Arriba_izquierda()
    {
        transform.rotation = Quaternion.Euler(0, 0, 180);
        // camara drops by 180 and camara_yukari takes that result, so both end equal. With camara
        // at 30, both become -150.
        camara_yukari.m_XAxis.Value = camara.m_XAxis.Value -= 180;

    }
    /// <summary>
    /// Snaps straight to the lerp target, so Dirigir only holds the pose. The direction history is
    /// left unchanged.
    /// </summary>
    [ContextMenu("arriba izquierda")]
    public void arriba_izquierda()
    {
        Dirigir = delegate {
            transform.rotation = Quaternion.LerpUnclamped(Quaternion.Euler(0, 0, 270), transform.rotation, velocidad);

        };
        transform.rotation = Quaternion.Euler(0, 0, 270);
    }
    /// <summary>
    /// Each transition below snaps to a fixed orientation and shifts both cameras' horizontal axis
    /// by the same amount: 180 for the arriba cases and 90 for the rest, with the sign set per
    /// pair.
    /// </summary>
    public void Izquierda_arriba() 
    {
        transform.rotation = Quaternion.Euler(180, 0, -90);
        camara_yukari.m_XAxis.Value -= 180;
        camara.m_XAxis.Value -= 180;
    }
    public void Derecha_arriba()
    {
        transform.rotation = Quaternion.Euler(180, 0, 90);
        camara_yukari.m_XAxis.Value -= 180;
        camara.m_XAxis.Value -= 180;
    }

    [ContextMenu("atras izquierda")]
    public void Atras_izquierda() 
    {
        transform.rotation = Quaternion.Euler(0, -90, -90);
        camara_yukari.m_XAxis.Value += 90;
        camara.m_XAxis.Value += 90;
    }
    public void Atras_derecha()
    {
        transform.rotation = Quaternion.Euler(0, 90, 90);
        camara_yukari.m_XAxis.Value -= 90;
        camara.m_XAxis.Value -= 90;
    }
    public void derecha_atras()
    {
        transform.rotation = Quaternion.Euler(90, 0, 90);
        camara_yukari.m_XAxis.Value += 90;
        camara.m_XAxis.Value += 90;
    }
    public void izquierda_atras()
    {
        transform.rotation = Quaternion.Euler(90, 0, -90);
        camara_yukari.m_XAxis.Value -= 90;
        camara.m_XAxis.Value -= 90;
    }
    public void derecha_frente()
    {
        transform.rotation = Quaternion.Euler(270, 0, 90);
        camara_yukari.m_XAxis.Value -= 90;
        camara.m_XAxis.Value -= 90;
    }
    public void frente_derecha()
    {
        transform.rotation = Quaternion.Euler(0, -90, 90);
        camara_yukari.m_XAxis.Value += 90;
        camara.m_XAxis.Value += 90;
    }
    public void Izquierda_frente()
    {
        transform.rotation = Quaternion.Euler(270, 0, -90);
        camara_yukari.m_XAxis.Value += 90;
        camara.m_XAxis.Value += 90;
    }
    public void frente_izquierda()
    {
        transform.rotation = Quaternion.Euler(0, 90, -90);
        camara_yukari.m_XAxis.Value -= 90;
        camara.m_XAxis.Value -= 90;
    }
}
