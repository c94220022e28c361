/*
 * A plant that grows fruit, drops it when hit by a hand, gives logs and can be cut by a machete,
 * and notifies a Protector component when "Rae(Clone)" comes near. The first enable subscribes to
 * the rain event, randomizes the hit threshold and starts growth. FixedUpdate runs the growth
 * delegate until the fruit reaches full size; it then enables the fruit colliders and turns the
 * component off, and only in that disabled state do hand hits count. A rain event carrying false
 * restarts growth, or replaces the plant with planta_base if no fruit is left.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using Cinemachine;
using Interfaces_NPC;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.UIElements;

public class Planta_generica : MonoBehaviour, I_Cortar_planta
{
    [SerializeField] private List<GameObject> Fruta;
    [SerializeField] private List<Collider> Fruta_coll;
    [SerializeField] private GameObject planta_base;
    [Range(0, 10)]
    [SerializeField] private float tamano_fruta;
    [SerializeField] private GameObject Troncos;
    [SerializeField] private sbyte cantidad_de_troncos;

    private System.Random valor = new System.Random();
    private System.Random valor_fruta = new System.Random();
    public delegate void Plantas_c();
    /// <summary>
    /// Starts as a no-op so FixedUpdate can call it safely before Iniciar_Crecimiento assigns the
    /// growth step.
    /// </summary>
    public Plantas_c Crecimiento_de_frutas = new Plantas_c(() => { return; });
    private float Fruta_crecimiento;
    [Range(0f, 0.1f)]
    [SerializeField] private float velocidad_crecimiento;
    [SerializeField] private List<Transform> puntos;
    private sbyte cantidad_de_golpes; 
    private sbyte n_golpes;
    [SerializeField] private MonoBehaviour Protector;
    [SerializeField] private bool Es_cortable;
    [SerializeField] private List<GameObject> Residuos;
    [SerializeField] private GameObject Parte_cortada;
    [SerializeField] private Collider collider_base;
    [SerializeField] private Eventos_scriptables eventos_base;
    private I_Proteger Protege;
    private I_Llamar llama;
    private I_Dar_datos Datos_I;
    private bool registrado;
    private bool espera;

    private bool arbol_vacio;//comprueba si el arbol esta vacio (util pero no segura)

    [SerializeField] private List<Transform> puntos_a_subir;
    private bool esta_creciendo;


    [SerializeField] private List<CinemachinePath> lineas;
    [SerializeField] private GameObject punto_ia;
    [SerializeField] private GameObject bajarse;
    private bool Rea_cerca;
    [SerializeField] private Collider se_subio;
    private void OnEnable()
    {
        // Removing the handler before adding it keeps a single subscription when the component is
        // enabled repeatedly.
        Sistema_de_dia_noche.On_Llover -= crecer_fruta;
        Sistema_de_dia_noche.On_Llover += crecer_fruta;
        // esta_creciendo lets this setup run only on the first enable; later enables, including
        // the one from crecer_fruta, only resubscribe.
        if (!esta_creciendo)
        {
            espera = true;
            registrado = false;
            cantidad_de_golpes = (sbyte)valor_fruta.Next(4, 10);
            Fruta_crecimiento = 0;
            n_golpes = 0;
            if (Fruta.Count != 0)
            {
                arbol_vacio = false;
                Fruta_aleatoria();
                Iniciar_Crecimiento();
            }
            else
            {
                arbol_vacio = true;
                enabled = false;
            }
            esta_creciendo = true;
        }
    }

    private void FixedUpdate() => Crecimiento_de_frutas();
    
    private void OnCollisionEnter(Collision other)
    {
        Arma_generica arma;
        // Same key format as the other collision handlers, e.g. priority 0, layer 10 and tag
        // "armas/palo" give "010armas/palo".
        string idetnificador_de_coliciones = other.collider.layerOverridePriority.ToString() + other.collider.gameObject.layer.ToString() + other.gameObject.tag;
        switch (idetnificador_de_coliciones)
        {
            case "010armas/palo":
                 arma = other.gameObject.GetComponent<Arma_generica>();
                // Each attacking machete hit spawns one log at a random point while logs remain,
                // and the count drops by one each time.
                if (cantidad_de_troncos != 0 && Troncos != null && arma != null)
                    if (arma.ID() == "machete" && arma.Esta_atacando())
                    {
                        Instantiate(Troncos, puntos[valor.Next(0, puntos.Count)].position, Quaternion.Euler(0, 0, 0));
                        cantidad_de_troncos--;
                    }

                // Cutting does not depend on the log count, so one hit can both spawn a log and
                // switch the plant to its cut state.
                if (arma != null && (arma.ID()== "machete" && arma.Esta_atacando() && Es_cortable))
                {
                    collider_base.enabled = false;
                    foreach (GameObject residuos in Residuos)
                        residuos.SetActive(false);
                    Parte_cortada.SetActive(true);
                    eventos_base.Elegir_evento(7, 0);
                }
                break;

            case "16mano":
                if (!enabled)
                {
                    Manos mano = other.gameObject.GetComponent<Manos>();
                    if (mano != null && mano.Golpea() && mano.ID() == "mano grande" && Fruta.Count > 0) 
                    {
                        int n = valor_fruta.Next(0, Fruta.Count);
                        if (Fruta[n] != null)
                        {
                            // The chosen fruit is freed only on the hit after the counter reaches
                            // the threshold: with cantidad_golpes 5, hits raise n_golpes from 0 to
                            // 5 and the sixth hit unlocks a fruit. A new threshold from 4 to 9 is
                            // then drawn.
                            if (n_golpes >= cantidad_de_golpes)
                            {
                                Fruta[n].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                                n_golpes = 0;
                                cantidad_de_golpes = (sbyte)valor_fruta.Next(4, 10);
                            }
                            else n_golpes++;
                        }
                    }
                }
                break;

            // This hand hit frees every fruit at once and marks the tree empty, so later hits of
            // this kind do nothing until the setup runs again.
            case "121mano":
                if (!arbol_vacio && !enabled) 
                {
                    print("caeran frutas");
                    Manos mano = other.gameObject.GetComponent<Manos>();
                    if (mano != null && mano.Golpea() && mano.ID() == "mano grande") 
                    {
                        int n = valor_fruta.Next(0, Fruta.Count);
                        if (Fruta[n] != null)
                        {
                            foreach (GameObject fruta in Fruta)
                                fruta.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                            arbol_vacio = true;
                        }
                    }
                }
                break;
        }
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Rae(Clone)")
        {
            if (Protector != null && espera)
            {
                if (!registrado)
                {
                    Protege = Protector.GetComponent<I_Proteger>();
                    Datos_I = Protector.GetComponent<I_Dar_datos>();
                    llama = other.GetComponent<Rae>().GetComponent<I_Llamar>();
                    registrado = true;
                }
                // Unless the protector's data allow climbing the tree, it is told to guard against
                // the object that entered; espera then blocks repeats for two seconds.
                if (!Datos_I.Datos_base().Permite_subirse_al_arbol())
                    Protege.Proteger_arbol(other.transform);
                espera = false;
                Invoke(nameof(Activar_espera),2f);
            }
            // Rea_cerca is set on every entry by that object but is cleared only by Rea_se_aleja,
            // not by OnTriggerExit.
            Rea_cerca = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if(other.gameObject.name == "Rae(Clone)")
            if (Protector != null)
                if (!Protector.GetComponent<I_variables>().Esta_peleando())
                    Protector.GetComponent<I_Proteger>().Se_aleja();
    }
    private void Destruirse()
    {
        // Unsubscribing before Destroy stops the rain event from calling this plant after it is
        // gone; OnDestroy unsubscribes again for other ways of destruction.
        Sistema_de_dia_noche.On_Llover -= crecer_fruta;
        if (planta_base != null)
            Instantiate(planta_base, transform.position, transform.rotation);
        Destroy(gameObject);
    }
    void OnDestroy()
    {
        Sistema_de_dia_noche.On_Llover -= crecer_fruta;
    }
    public Transform Devolver_posicion_ia() => punto_ia.transform;
    public void encender_bajar_npc(bool a) 
    {
        bajarse.SetActive(a);
        se_subio.enabled = !a;
    }
    public List<CinemachinePath> devolver_lineas() {return lineas;}
    public bool Juga_cerca() => Rea_cerca;
    public void Rea_se_aleja() => Rea_cerca = false;

    /// <summary>
    /// Restores every fruit at full size and visible and draws a new hit threshold; the growth
    /// state is left unchanged.
    /// </summary>
    public void Guardado()
    {
        cantidad_de_golpes = (sbyte)valor_fruta.Next(4, 10);
        foreach (GameObject fruta in Fruta)
        {
            fruta.transform.localScale = new Vector3(tamano_fruta, tamano_fruta, tamano_fruta);
            fruta.SetActive(true);
        }
    }
    public void Quitar_fruta_lista(GameObject a)
    {
        // Growth pauses while the list changes, then resumes if it was running.
        bool activo = enabled;
        enabled = false;
        Fruta.Remove(a);
        enabled = activo;
    }
    /// <summary>
    /// The sender carries a bool, and only false has an effect. With fruit left, growth restarts
    /// and the component turns on so FixedUpdate runs it; with no fruit, the plant is replaced.
    /// </summary>
    public void crecer_fruta(object a, EventArgs e)
    {
        if (!(bool)a)
        {
            if (Fruta.Count == 0)
            {
                Destruirse();
                return;
            }
            else
            {
                Iniciar_Crecimiento();
                enabled = true;
            }
        }
    }
    public List<Transform> Devolver_puntos_de_subida() { return puntos_a_subir; }
    private void Activar_espera() { espera = true; }
    /// <summary>
    /// Each fruit picked here is shrunk to zero, activated and has a collider disabled, so fruit
    /// starts small and cannot be touched until growth finishes.
    /// </summary>
    public void Fruta_aleatoria()
    {
        System.Random r = new System.Random();
        for (int n = 0; n <Fruta.Count;n++)
        {
            Fruta[r.Next(0, Fruta.Count - 1)].transform.localScale = Vector3.zero;
            Fruta[r.Next(0,Fruta.Count-1)].SetActive(true);
            Fruta_coll[r.Next(0, Fruta.Count - 1)].enabled = false;
        }
    }
    public void Resetar_planta() => Destroy(gameObject);
    public void Iniciar_Crecimiento()
    {
        Crecimiento_de_frutas = () =>
        {
            // Each physics step adds fixedDeltaTime times velocidad_crecimiento to one scale
            // shared by all fruit: with 0.02 s steps and a speed of 0.05, a size of 1 takes about
            // 1000 steps, roughly 20 seconds.
            if (Fruta_crecimiento <= tamano_fruta)
            {
                Fruta_crecimiento += Time.fixedDeltaTime * velocidad_crecimiento;
                foreach (var fruta in Fruta)
                    fruta.transform.localScale = new Vector3(Fruta_crecimiento, Fruta_crecimiento, Fruta_crecimiento);
            }
            else
            {
                // Growth ends by going back to the no-op, resetting the scale for next time,
                // disabling the component so hand hits count, and enabling the fruit colliders.
                Crecimiento_de_frutas = () => { return; };
                Fruta_crecimiento = 0f;
                enabled = false;
                foreach (var coll in Fruta_coll)
                    coll.enabled = true;
            }
        };
    }
    public void Cortar_planta() => print("se corto el arbol");
    public void Cortar_fruta() => print("se corto una fruta");
}
