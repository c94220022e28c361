/*
 * Steers a physics body toward a target from FixedUpdate to extend and retract an arm on a
 * ConfigurableJoint. Every public action replaces the single _Seguir delegate, so the latest call
 * decides what runs each physics step, and FixedUpdate only runs while the component is enabled.
 * The target comes from Asignar_objetivo, and the two Soltar methods retract only after an extend
 * call has set se_alargo.
 */
using System;
using UnityEngine;
using UnityEngine.Animations.Rigging;
using Cinemachine;

public class Gancho : MonoBehaviour
{
    [SerializeField] Transform apuntar;
    Vector3 distan;
    Vector3 v_const;
    Vector3 apuntar_punto;
    [SerializeField] atributos_de_objetos.ObjetoManipulable objeto;
    [SerializeField] ConfigurableJoint mano;
    [SerializeField] Aderirse adesion;
    [SerializeField] bool es_armadura;
    [SerializeField] bool Se_desactiva;
    int distancia;
    [SerializeField][Range(1,20)] float velocidad;
    bool se_alargo;
    /// <summary>
    /// Selects apuntar_punto over the transform's live position in the non-armour modes.
    /// </summary>
    bool punto;
    /// <summary>
    /// Static, so every instance shares this 2.8 unit offset along the target's local up axis.
    /// </summary>
    static float diferencia = 2.8f;

    public delegate void guiar();
    /// <summary>
    /// Starts as an empty lambda so FixedUpdate never meets a null delegate.
    /// </summary>
    guiar _Seguir = () => {};
    private void FixedUpdate()
    {
        _Seguir();
    }
    private void OnDestroy()
    {
        // Cancels the pending desactivar_seguir call scheduled by Jalar_objeto.
        CancelInvoke();
        
    }
    void Reactivar()
    {
        Se_desactiva = true;
    }

    public void Asignar_objetivo(Transform objetivo,bool a ,Vector3 Punto)
    {
        apuntar = objetivo;
        apuntar_punto = Punto;
        punto = a;
    }

    /// <summary>
    /// Sets the joint limit to dis, then each step sets velocity to the remaining offset times
    /// velocidad, so speed falls as the body closes in: velocidad 5 with 2 units left gives 10
    /// units per second.
    /// </summary>
    public void Alargar_brazo(int dis)
    {
        se_alargo = true;

        if (es_armadura)
        {
            enabled = true;
            print("alargar mano");
            SoftJointLimit softJoint = new SoftJointLimit { limit = dis };
            mano.linearLimit = softJoint;
            _Seguir = () =>
            {
                distan = apuntar.position + apuntar.TransformDirection(new Vector3(0, diferencia,0));
                objeto.propiedad_fisica().velocity = (distan - transform.position) * velocidad;
            };
        }
        else if(punto)
        {
            enabled = true;
            print("alargar mano");
            SoftJointLimit softJoint = new SoftJointLimit { limit = dis };
            mano.linearLimit = softJoint;
            _Seguir = () => { objeto.propiedad_fisica().velocity = (apuntar_punto - transform.position) * velocidad; };
        }
        else
        {
            enabled = true;
            print("alargar mano");
            SoftJointLimit softJoint = new SoftJointLimit { limit = dis };
            mano.linearLimit = softJoint;
            _Seguir = () => { objeto.propiedad_fisica().velocity = (apuntar.position - transform.position) * velocidad; };
        }
        
    }

    /// <summary>
    /// Captures the direction once toward the target of the active mode: the offset aim point in
    /// armour mode, the fixed point in point mode, or the transform otherwise.
    /// </summary>
    public void Alargar_brazo_constate(int dis)
    {
        se_alargo = true;
        // The offset is not normalized, so a target twice as far gives twice the speed.
        v_const = (es_armadura ? apuntar.position + apuntar.TransformDirection(new Vector3(0, diferencia, 0)) : punto ? apuntar_punto : apuntar.position) - transform.position;

        // Every branch holds velocity at v_const times velocidad, so the body neither slows nor
        // turns as the target moves.
        if (es_armadura)
        {
            enabled = true;
            print("alargar mano");
            SoftJointLimit softJoint = new SoftJointLimit { limit = dis };
            mano.linearLimit = softJoint;
            _Seguir = () =>
            {
                distan = apuntar.position + apuntar.TransformDirection(new Vector3(0, diferencia, 0));
                objeto.propiedad_fisica().velocity = v_const * velocidad;
            };
        }
        else if (punto)
        {
            enabled = true;
            print("alargar mano");
            SoftJointLimit softJoint = new SoftJointLimit { limit = dis };
            mano.linearLimit = softJoint;
            _Seguir = () => { objeto.propiedad_fisica().velocity = v_const * velocidad ; };
        }
        else
        {
            enabled = true;
            print("alargar mano");
            SoftJointLimit softJoint = new SoftJointLimit { limit = dis };
            mano.linearLimit = softJoint;
            _Seguir = () => { objeto.propiedad_fisica().velocity = v_const * velocidad; };
        }

    }


    /// <summary>
    /// Eases the joint limit 10% toward zero each step: 2 becomes 1.8, then 1.62; at 0.1 or below
    /// it snaps to 0, empties _Seguir and disables the component.
    /// </summary>
    public void Soltar_brazo()
    {
        if (se_alargo)
        {
            se_alargo = false;
            _Seguir = () =>
            {
                SoftJointLimit linear_p = mano.linearLimit;
                if (linear_p.limit <= 0.1f)
                {
                    _Seguir = () => {};
                    enabled = false;
                    SoftJointLimit linear_pp = new SoftJointLimit { limit = 0.0f };
                    mano.linearLimit = linear_pp;
                }
                else
                {
                    SoftJointLimit linear_pp = new SoftJointLimit { limit = Mathf.Lerp(linear_p.limit, 0f, 0.1f) };
                    mano.linearLimit = linear_pp;
                }
            };
        }
    }
    /// <summary>
    /// Zeroes the velocity first and shrinks only 2% per step, so 2 becomes 1.96, then about 1.92.
    /// </summary>
    public void Soltar_brazo_suave()
    {
        if (se_alargo)
        {
            se_alargo = false;
            objeto.propiedad_fisica().velocity = Vector3.zero;
            
            _Seguir = () =>
            {
                SoftJointLimit linear_p = mano.linearLimit;
                if (linear_p.limit <= 0.1f)
                {
                    _Seguir = () => {};
                    enabled = false;
                    SoftJointLimit linear_pp = new SoftJointLimit { limit = 0.0f };
                    mano.linearLimit = linear_pp;
                }
                else
                {
                    SoftJointLimit linear_pp = new SoftJointLimit { limit = Mathf.Lerp(linear_p.limit, 0f, 0.02f) };
                    mano.linearLimit = linear_pp;
                }
            };
        }
        
    }
    public void desactivar_seguir()
    {
        _Seguir = () => {};
    }
    /// <summary>
    /// Velocity points from the target toward this transform; the string-named Invoke stops the
    /// motion after 2 seconds, and renaming desactivar_seguir would silently break it.
    /// </summary>
    public void Jalar_objeto()
    {
        _Seguir = () => { objeto.propiedad_fisica().velocity = -((apuntar.position - transform.position)) * velocidad; };
        Invoke("desactivar_seguir", 2f);
    }

    /// <summary>
    /// Adds an impulse on every step while enabled, so the body keeps accelerating instead of
    /// holding a speed.
    /// </summary>
    public void Disparar_cabeza()
    {
        enabled = true;
        _Seguir=()=> {

            distan = apuntar.position + apuntar.TransformDirection(new Vector3(0, diferencia, 0));
            objeto.propiedad_fisica().AddForce((distan - transform.position) * velocidad, ForceMode.Impulse);
        };
    }

    /// <summary>
    /// Stops stepping and sets the limit to dis at once, without easing.
    /// </summary>
    public void Aflojar_cabeza(int dis)
    {
        enabled = false;
        _Seguir=() => { };
        SoftJointLimit softJoint = new SoftJointLimit { limit = dis };
        mano.linearLimit = softJoint;
    }
}
