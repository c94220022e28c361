/*
 * Controls a swimming NPC whose behaviour each physics step is delegated to the state object in
 * Base, followed by water floating and the ObjetoManipulable attraction. Trigger contacts pass
 * water entry and exit to the float component. On layer 6 they either register the creature with
 * its armor or push it with alternating impulses. Losing the armor sends it toward Punto_objetivo
 * and destroys it eight seconds later. Sujetarse_a_armadura attaches it to the armor through a
 * ParentConstraint and disables its own colliders.
 */
using System.Collections.Generic;
using TMPro;

using UnityEngine;
using UnityEngine.AI;

public class Yuka : MonoBehaviour, Interfaces_NPC.I_flotar_agua, Interfaces_NPC.I_Proteger, Interfaces_NPC.I_Dar_datos, Interfaces_NPC.I_variables
{
    public enum tipo_yuka
    {
        yuka_normal,
        yuka_jefe
    }
    [SerializeField] private tipo_yuka tipo_de_yuka;
    public atributos_de_objetos.Estado_de_animo animo;
    [SerializeField] protected atributos_de_objetos.ObjetoManipulable Impulso;
    [SerializeField] private NavMeshAgent objetivo;
    [SerializeField] private GameObject Armadura_cerca;
    [SerializeField] private Armaduya_yuka armaduya_Yuka;
    private Transform Entrada_de_armadura;
    [SerializeField] protected movimientos.Moverse movimientos;
    [SerializeField] protected Seguir_fisicas seguir;
    [SerializeField] private Datos Datos_base;
    [SerializeField] protected mecanicas.Flotar flotas;
    [SerializeField] private AudioSource sonidos;
    [SerializeField] private UnityEngine.Animations.ParentConstraint usar_armadura;
    [SerializeField] private Collider colicion_base;
    [SerializeField] private List<Collider> colisiones;
    [SerializeField] protected string direccion;
    [SerializeField] private Transform Punto_objetivo;
    [SerializeField] protected movimientos.Seguir_fisico moverse_seguir;
    /// <summary>
    /// State instances are reused for the whole lifetime. Base starts at Neutro in Start and
    /// switches to Moverse on registration or armor loss.
    /// </summary>
    estados_plantilla.Yukas.Yuka_Neutro Neutro = new estados_plantilla.Yukas.Yuka_Neutro();
    estados_plantilla.Yukas.Yuka_moverse Moverse = new estados_plantilla.Yukas.Yuka_moverse();
    estados_plantilla.Yukas.Yuka_Escalar Escalar = new estados_plantilla.Yukas.Yuka_Escalar();
    /// <summary>
    /// Target for Mover_yuka. It is only assigned on registration or armor loss.
    /// </summary>
    private Transform punto;
    /// <summary>
    /// True when no armor reference is set at enable time, or after Perdiste_armadura.
    /// </summary>
    private bool Indefenso;
    [SerializeField] private bool Quiere_pelear;
    private estados_plantilla.Yuka_base Base;
    /// <summary>
    /// Set on the first registration with the armor, and blocks any later registration.
    /// </summary>
    private bool Registrado;
    /// <summary>
    /// Toggled after each layer-6 push, so pushes alternate between +5 and -5 on local z.
    /// </summary>
    private bool direccion_aleatoria;

    void Start()
    {
        Base = Neutro;
    }
    /// <summary>
    /// Order within the step: the state's update first, then floating and the attraction callback,
    /// all on the same body.
    /// </summary>
    void FixedUpdate()
    {
        Base.Update_State(this);
        flotas.flotar_en_el_agua(Impulso.propiedad_fisica());
        Impulso.atraccion.Invoke(Impulso.propiedad_fisica());
    }

    void LateUpdate()
    {
        Base.Late_Update_State(this);
    }

    private void OnEnable()
    {
        if (armaduya_Yuka != null)
        {
            Indefenso = false;
        }
        else
        {
            Indefenso = true;
        }
        movimientos.cambiar_direccion(direccion);
        // Given direccion and then an empty string, so floating has no direction until Entrar_agua
        // sets one.
        flotas.elegir_direccion(direccion);
        Impulso.activar_gravedad_artificial(direccion);
        flotas.elegir_direccion("");

    }

    private void OnCollisionEnter(Collision other)
    {
        int um = other.gameObject.layer;
        switch (um)
        {
            case 7:
                // Layers 7 and 8 bounce the body with a local upward velocity change of 10,
                // independent of mass, and play a sound.
                Impulso.propiedad_fisica().AddRelativeForce(0, 10, 0, ForceMode.VelocityChange);
                sonidos.Play();
                break;
            case 8:
                Impulso.propiedad_fisica().AddRelativeForce(0, 10, 0, ForceMode.VelocityChange);
                sonidos.Play();
                break;
        }
    }


    private void OnTriggerEnter(Collider other)
    {
        int um = other.gameObject.layer;
        switch (um)
        {
            case 4:
                Entrar_agua(other.transform, other.tag);
                break;

            case 6:
                // armaduya_Yuka is checked for null here, so the ?. calls below always reach the
                // armor.
                if (!Indefenso & !Registrado & armaduya_Yuka != null)
                {
                    Registrado = true;
                    armaduya_Yuka?.Asignar_objetivo(other.transform);
                    armaduya_Yuka?.Activar_armadura();
                    punto = armaduya_Yuka.transform;
                    Base = Moverse;
                }
                else
                {
                    // Defenceless or already registered contact: an impulse of 5 up and 5 forward,
                    // then 5 up and 5 back on the next contact.
                    if (direccion_aleatoria)
                    {
                        Impulso.propiedad_fisica().AddRelativeForce(0, 5, 5, ForceMode.Impulse);
                    }
                    else
                    {
                        Impulso.propiedad_fisica().AddRelativeForce(0, 5, -5, ForceMode.Impulse);
                    }
                    direccion_aleatoria = !direccion_aleatoria;

                }
                break;

        }
    }

    void OnTriggerExit(Collider other)
    {
        int um = other.gameObject.layer;
        switch (um)
        {
            case 4:
                Salir_agua(other.tag);
                break;

        }
    }

    public atributos_de_objetos.ObjetoManipulable Obtener_propiedades_fisicas()
    {
        return Impulso;
    }

    /// <summary>
    /// Needs punto to be set. Swims toward it and steers with moverse_seguir toward the same
    /// Transform.
    /// </summary>
    public void Mover_yuka()
    {
        Impulso.Dirigirse_a_punto_nadar(punto.position, direccion);
        moverse_seguir.moverse.Invoke(Impulso.propiedad_fisica(), punto, 0);
    }

    public void cambiar_direccion(string a)
    {
        movimientos.cambiar_direccion(a);
        Impulso.activar_gravedad_artificial_variable(a);
    }

    /// <summary>
    /// True follows the armor through the constraint, turns off every own collider and marks the
    /// Yuka as fighting, and false reverses this. In both cases the Yuka snaps to posicion.
    /// </summary>
    public void Sujetarse_a_armadura(bool a, Transform posicion)
    {
        usar_armadura.constraintActive = a;
        colicion_base.enabled = !a;
        foreach (Collider c in colisiones)
        {
            c.enabled = !a;
        }
        transform.position = posicion.position;
        transform.rotation = posicion.rotation;
        Quiere_pelear = a;
    }

    /// <summary>
    /// The Yuka becomes defenceless, reorients, and Moverse heads for Punto_objetivo. Destruirse
    /// runs by name eight seconds later.
    /// </summary>
    public void Perdiste_armadura(string dir)
    {
        Indefenso = true;
        cambiar_direccion(dir);
        moverse_seguir.Elegir_direccion_mirada(dir);
        punto = Punto_objetivo;
        Base = Moverse;
        Invoke("Destruirse", 8);
    }

    public void Destruirse()
    {
        Destroy(gameObject);
    }

    #region metodoskn
    public void Entrar_agua(Transform agua, string direccion)
    {
        flotas.elegir_agua(agua);
        flotas.elegir_direccion(direccion);
    }
    /// <summary>
    /// The direccion argument is not read. Both the floating direction and the water are cleared.
    /// </summary>
    public void Salir_agua(string direccion)
    {
        flotas.elegir_direccion("");
        flotas.elegir_agua(null);
    }

    /// <summary>
    /// The first call on an armored, unregistered Yuka registers it and targets the armor.
    /// Registrado is then true, so the same call also reaches Alargar_brazo, as does every later
    /// call while armored.
    /// </summary>
    public void Proteger_arbol(Transform objetivo)
    {
        if (!Indefenso & !Registrado)
        {
            Registrado = true;
            armaduya_Yuka.Asignar_objetivo(objetivo);
            armaduya_Yuka.Activar_armadura();
            punto = armaduya_Yuka.transform;
            Base = Moverse;
        }
        if (!Indefenso & armaduya_Yuka != null & Registrado)
        {
            armaduya_Yuka.Alargar_brazo();
        }
    }

    public void Se_acerca(Transform objetivo)
    {

    }

    public void Se_aleja()
    {

    }

    /// <summary>
    /// Reports false, unlike Ave.
    /// </summary>
    public bool Dar_tolerancia()
    {
        return false;
    }

    public void proteger_instantaneo(Transform objetivo)
    {

    }

    Datos Interfaces_NPC.I_Dar_datos.Datos_base()
    {
        return Datos_base;
    }

    /// <summary>
    /// Returns null, so callers get no action object.
    /// </summary>
    public Interfaces_NPC.I_accion Acciones()
    {
        return null;
    }

    /// <summary>
    /// Holds the last Sujetarse_a_armadura value, or the Inspector setting before any such call.
    /// </summary>
    public bool Esta_peleando()
    {

        return Quiere_pelear;
    }

    public void Antigravedad(bool a)
    {

    }
    #endregion
}
