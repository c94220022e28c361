/*
 * Drives a physical pickup item (food, fruit or a water jar) through physics triggers, collisions
 * and calls from other scripts. Water triggers make it float. Gravity-zone triggers change its
 * gravity direction. Fire triggers cook, heat or bake it, and a hit from the large hand splits it.
 * Most transformations run as chains of timed Invoke calls or coroutines that end by replacing the
 * object with another prefab. Steering toward a hand or a fire goes through the Guia delegate,
 * which FixedUpdate runs every physics step. Asignar_objetivo must set mano before any Dirigirse
 * method or Tragarse_por_yuka runs, because their delegates read it each step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using mecanicas;
using Unity.VisualScripting;
using Interfaces_NPC;
using System;


public class Comida_generica : MonoBehaviour //es el scrip se usa en elemento de alimento del juego y en los que producen resultados con comida
{
    #region variables
    /// <summary>
    /// Item data: its id is compared against "pescado" and "jarron vacio", its vida is returned by
    /// cantidad_de_vida, and it is replaced by alimento_cocido once cooking finishes.
    /// </summary>
    [SerializeField] private Comida alimento;
    [SerializeField] private Comida alimento_cocido;
    private Transform mano;
    [SerializeField] private Rigidbody Objeto;
    [SerializeField] protected control_de_direccion_en_Objetos Gravedad;
    /// <summary>
    /// Set by Armar; passing false also starts a new 180 s self-destruct coroutine.
    /// </summary>
    [SerializeField] private bool armado;
    [SerializeField] protected mecanicas.Flotar flotas;
    [SerializeField] private ParticleSystem Fuego_interno;
    [SerializeField] private Material comida_cocida;
    [SerializeField] private Collider Colicion_base;
    [SerializeField] private bool Esta_cocido;
    [SerializeField] private MeshRenderer Textura;
    [SerializeField] private SkinnedMeshRenderer textura2;
    /// <summary>
    /// Coll1 holds the first water volume entered and Coll2 the second; while both are set, a third
    /// volume is ignored.
    /// </summary>
    private GameObject Coll1;
    private GameObject Coll2;
    private GameObject Coll3;
    private GameObject Coll4;
    [SerializeField] private GameObject comida_partida_prefap;
    [SerializeField] private GameObject comida_usada;
    [SerializeField] private AudioSource tacto;
    public bool es_no_destruible;
    [SerializeField] private Animator animacion;
    [SerializeField] private GameObject comida_preparada;
    /// <summary>
    /// Stays true while a bake is running, so staying inside the oven trigger does not start a
    /// second coroutine.
    /// </summary>
    private bool Hornear;
    public bool Activar_autodestruccion;
    [SerializeField] private bool es_agua_termal;
    [SerializeField] private bool es_un_jarron;
    [SerializeField] private bool es_agua_sucia;
    [SerializeField] private GameObject agua;
    [SerializeField] private GameObject agua_caliente;
    [SerializeField] private GameObject agua_sucia;
    [SerializeField] private ParticleSystem vapor;
    [SerializeField] private ParticleSystem gotas;
    [SerializeField] private GameObject jarron;
    [SerializeField] private GameObject agua_plano;
    private Transform fogata;
    [SerializeField] private bool es_permanente;
    /// <summary>
    /// Set by asignar_acciones_tomar; told to release the item when it touches water or a fire, and
    /// cleared when pickup is refused during heating.
    /// </summary>
    interfaces_usuario.I_Tomar_Objeto Tomar;
    /// <summary>
    /// True from the moment a jar is placed on a fire; while it is set, Dirigirse_a_mano refuses
    /// pickup.
    /// </summary>
    bool calentando;
    Interfaces_NPC.I_Proteger proteje;
    /// <summary>
    /// The three interfaces below are fetched from this component on enable; any interface it
    /// lacks, or all three when it is null, stay null.
    /// </summary>
    [SerializeField] private MonoBehaviour Protector;
    I_Cortar_planta cortada;
    I_guardar guardado;
    [SerializeField] private bool comida_cortada;
    /// <summary>
    /// True only while an "jarron vacio" item is inside a layer 21 "golpe" trigger of priority 0;
    /// Llenar_jarron_de_leche requires it.
    /// </summary>
    bool hub;
    [SerializeField] private GameObject leche;
    [SerializeField] private Planta_generica planta_base;

    public static event EventHandler On_guardar;
    /// <summary>
    /// Each Guardarse appends one id, and the whole list is passed as the sender of On_guardar.
    /// </summary>
    [SerializeField] private List<string> ids;
    [SerializeField] private Objetos_acciones acciones;
    [SerializeField] private NPC_Base NPC;
    /// <summary>
    /// Handle of the running self-destruct coroutine, kept so that pickup can stop it.
    /// </summary>
    private IEnumerator Destruirse;

    #endregion

    #region eventos
    private void Awake()
    {
        // Applies the inspector's dir as the starting gravity direction, before any gravity-zone
        // trigger changes it.
        Gravedad.Definir_gravedad(dir, ref Objeto);
    }

    private void OnEnable()
    {
        if (Protector != null)
        {
            proteje = Protector.GetComponent<I_Proteger>();
            cortada = Protector.GetComponent<I_Cortar_planta>();
            guardado = Protector.GetComponent<I_guardar>();
        }

        calentando = false;
        if (Activar_autodestruccion)
        {
            Destruirse = I_destruirse();
            StartCoroutine(Destruirse);
        }
        // A thermal pool detaches its water plane so the plane moves on its own. After 120 s the
        // steam stops, and 10 s later the plane is destroyed and the pool is replaced by a jar.
        if(es_agua_termal & !es_permanente)
        {
            agua_plano.transform.parent = null;
            Invoke("bajar_agua_termal", 120);
        }
        // Dirty water: drips start after 5 s and the plane is removed 7 s later, 12 s after enable
        // in total.
        if (es_agua_sucia)
        {
            Invoke("bajar_agua_sucia", 5);
        }
        // Floating state is cleared on every enable, so a reused object starts out of water.
        flotas.elegir_direccion_objeto("");
        flotas.elegir_agua(null);
        Hornear = false;
    }
    #endregion


    [SerializeField] private string dir;
    #region metodos
    /// <summary>
    /// Lowers the water plane 2 units per second in its local space; at 60 fps that is about 0.033
    /// per frame. This runs while es_agua_termal is set, including permanent pools.
    /// </summary>
    private void Update()
    {
        if (es_agua_termal)
        {
            agua_plano.transform.Translate(0, -Time.deltaTime * 2, 0);
        }
    }
    /// <summary>
    /// Guia runs first and may overwrite the velocity; gravity and flotation are applied after it
    /// in the same step.
    /// </summary>
    private void FixedUpdate()
    {
        Guia();
        Gravedad.G_Artificial(Objeto);
        flotas.flotar_en_el_agua(Objeto);
    }
    private bool Gravedad_destruida;
    private void OnTriggerEnter(Collider other)
    {
        // The first switch handles water, gravity zones and layer 6. The second switch, on the
        // same layer, handles fires and hits.
        switch (other.gameObject.layer)
        {
            case 4:
                // Fish ignore water triggers entirely.
                if (alimento.id != "pescado")
                {
                    RippleEffect comprovacion_de_agua= other.GetComponent<RippleEffect>();
                    Tomar?.Soltar_Objeto();
                    // A jar is replaced after 3 s by a clean or dirty water prefab, depending on
                    // what the RippleEffect of that water reports.
                    if (es_un_jarron)
                    {
                        if (comprovacion_de_agua.Es_agua_limpia())
                        {
                            Invoke("llenar", 3);
                        }
                        else
                        {
                            Invoke("llenar_sucio", 3);
                        }
                    }
                    // Only the first volume sets the flow direction and the drag of 0.5. Example:
                    // entering a lake and then a river points the float target at the river, but
                    // the 0.4 river force is set only when a river is the first volume entered.
                    if (Coll1 == null & Coll2 == null)
                    {
                        if (other.tag == "rio") { flotas.Elegir_fuerza_del_rio(0.4f); flotas.Elegir_rio(other.GetComponent<Cinemachine.CinemachinePath>()); }
                        Coll1 = other.gameObject;
                        flotas.elegir_direccion(other.tag);
                        flotas.elegir_agua(other.transform);
                        Objeto.angularDrag = 0.5f;
                        Objeto.drag = 0.5f;
                    }
                    else if (Coll1 != null & Coll2 == null)
                    {
                        if (other.tag == "rio") { flotas.Elegir_rio(other.GetComponent<Cinemachine.CinemachinePath>()); }
                        flotas.elegir_agua(other.transform);
                        Coll2 = other.gameObject;
                    }
                }
                break;
            case 9:
                // The zone's tag becomes dir, which Saltar uses. Inside an "armas/roca" zone Unity
                // gravity is turned off and later zones are ignored until exit. On first entering
                // that zone, the check runs before the flag is set, so dir also takes the
                // "armas/roca" tag.
                if (!Gravedad_destruida) {Gravedad.Definir_gravedad(other.tag, ref Objeto); dir = other.tag; }
                if (other.CompareTag("armas/roca")) {Gravedad_destruida = true; Objeto.useGravity = false;}
                break;
            case 6:
                // Layer 6 triggers hand their transform to the protector, if one was found.
                proteje?.Proteger_arbol(other.transform);
                break;
        }

        switch (other.gameObject.layer)
        {
            case 0:
                if (other.gameObject.tag == "Fogata")
                {
                    // layerOverridePriority acts as a subtype selector: on layer 0, a "Fogata" of
                    // priority 1 is an oven; on layer 12, priority 0 is a cooking fire.
                    switch (other.layerOverridePriority)
                    {
                        case 1:
                            // Baking replaces the item with comida_preparada after 10 s inside the
                            // oven.
                            if (comida_preparada != null & !Hornear)
                            {
                                I_hornear = I_hacer_pan();
                                StartCoroutine(I_hornear);
                                Hornear = true;
                            }
                            break;
                    }
                }
                break;
            case 12:
                if (other.gameObject.tag == "Fogata")
                {
                    switch (other.layerOverridePriority)
                    {
                        case 0:
                            // Esta_cocido is set at once, so re-entering a fire never restarts
                            // cooking, and items marked cooked in the inspector never cook.
                            // Timeline: pulled toward the fire until 1 s, flames at 2 s, cocido at
                            // 7 s.
                            if (!Esta_cocido)
                            {
                                Esta_cocido = true;
                                
                                Guia = delegate
                                {
                                    // Velocity is 3 times the offset: 0.5 m from the fire gives
                                    // 1.5 m/s. The lambda captures other, so steering continues
                                    // toward that fire after leaving it.
                                    Objeto.velocity = (other.transform.position - transform.position) * 3;
                                };
                                Invoke("Detenerse", 1f);
                                Invoke("Cocerse", 2);
                            }
                            // Only items with a hot-water prefab heat. The item is released, the
                            // fire is marked used, it snaps onto the fire after 0.5 s, and it
                            // becomes hot water 10 s after that.
                            if (!calentando & agua_caliente != null)
                            {
                                calentando = true;
                                Tomar?.Soltar_Objeto();
                                fogata = other.transform;
                                other.GetComponent<Fogatas>().Usar_fogata();
                                Invoke("Posicionar_jarra_a_fogata", 0.5f);
                            }
                            break;
                    }
                }
                break;
            case 21:
                if (other.gameObject.tag == "golpe")
                {
                    switch (other.layerOverridePriority)
                    {
                        case 0:
                            if (alimento.id == "jarron vacio") { hub = true; }
                            break;
                    }
                }
                break;
        }
    }
    
    private void OnTriggerExit(Collider other)
    {
        switch (other.gameObject.layer)
        {
            case 4:
                // Which of the two volumes was left is not checked: while two are tracked, any
                // exit clears Coll2. Leaving the last volume restores drag to 0.05 and 0 and
                // clears the flow.
                if (Coll1 != null)
                {
                    if (Coll2 == null)
                    {
                        Coll1 = null;
                        flotas.elegir_direccion_objeto("");
                        flotas.elegir_agua(null);

                        Objeto.angularDrag = 0.05f;
                        Objeto.drag = 0.0f;
                    }
                    else
                    {
                        Coll2 = null;
                    }
                }
                break;
            case 9:
                if (other.CompareTag("armas/roca")) {Gravedad_destruida = false; Objeto.useGravity = true;}
                break;
        }
        switch (other.gameObject.layer)
        {
            case 0:
                if (other.gameObject.tag == "Fogata")
                {
                    switch (other.layerOverridePriority)
                    {
                        case 1:
                            if (comida_preparada != null)
                            {
                                Hornear = false;
                                // Leaving the oven cancels baking; re-entering starts a fresh
                                // coroutine with the full 10 s.
                                StopCoroutine(I_hornear);
                            }
                            break;
                    }
                }
                break;
            case 9:
                if (other.gameObject.tag == "entrada")
                {
                    switch (other.layerOverridePriority)
                    {
                        case 0:
                            // Leaving an "entrada" zone reapplies gravity with that tag but does
                            // not change dir.
                            Gravedad.Definir_gravedad(other.tag, ref Objeto);
                            break;
                    }
                }
                
                break;
            case 21:
                if (other.gameObject.tag == "golpe")
                {
                    switch (other.layerOverridePriority)
                    {
                        case 0:
                            if (alimento.id == "jarron vacio") { hub = false; }
                            break;
                    }
                }
                break;
        }
    }
    private void OnCollisionEnter(Collision other)
    {
        // Only splittable items react to collisions, but the touch sound below plays on every
        // collision.
        if (comida_partida_prefap != null)
        {
            switch (other.collider.layerOverridePriority)
            {
                case 0:
                    switch (other.gameObject.layer)
                    {
                        case 7:
                            switch (other.gameObject.tag)
                            {
                                case "Nube":
                                    Saltar();
                                    break;
                            }
                            break;
                    }
                    break;
                case 1:
                    switch (other.gameObject.layer)
                    {
                        case 6:
                            switch (other.gameObject.tag)
                            {
                                case "mano":
                                    Manos man = other.gameObject.GetComponent<Manos>();
                                    if (man != null)
                                    {
                                        // A hit from the large hand spawns the split prefab, which
                                        // has no rotation. Destroy is deferred to the end of the
                                        // frame, so the plant can still remove this object
                                        // afterwards.
                                        if (man.Golpea() & man.ID() == "mano grande")
                                        {
                                            Instantiate(comida_partida_prefap, transform.position, Quaternion.Euler(0, 0, 0));
                                            if (!es_no_destruible) { Destroy(gameObject); }
                                            if (!comida_cortada & planta_base != null) { planta_base.Quitar_fruta_lista(gameObject); }
                                        }
                                    }
                                    break;
                            }
                            break;
                    }

                    break;
            }
        }
        if (tacto != null) { tacto.Play(); }
    }
    private void OnDestroy()
    {
        
    }

    /// <summary>
    /// Pushes an impulse of 20 against the gravity direction. With a mass of 1, dir "derecha" gives
    /// a velocity change of 20 m/s along -X. An empty dir and "abajo" both push up, and any other
    /// tag applies no force.
    /// </summary>
    public void Saltar() //saltan
    {
        switch (dir)
        {
            case "":
                Objeto.AddForce(new Vector3(0,20,0), ForceMode.Impulse);
                break;
            case "abajo":
                Objeto.AddForce(new Vector3(0, 20, 0), ForceMode.Impulse);
                break;
            case "arriba":
                Objeto.AddForce(new Vector3(0, -20, 0), ForceMode.Impulse);
                break;
            case "derecha":
                Objeto.AddForce(new Vector3(-20, 0, 0), ForceMode.Impulse);
                break;
            case "izquierda":
                Objeto.AddForce(new Vector3(20, 0, 0), ForceMode.Impulse);
                break;
            case "frente":
                Objeto.AddForce(new Vector3(0, 0, -20), ForceMode.Impulse);
                break;
            case "atras":
                Objeto.AddForce(new Vector3(0, 0, 20), ForceMode.Impulse);
                break;
        }
    }

    public void Atrapado()
    {
        // Only fish forward the capture to their NPC.
        if(alimento.id == "pescado")
        {
            NPC.Capturado();
        }
    }

    public string Quien_tomo_comida()
    {
        return Rea_Te_tiene;
    }

    /// <summary>
    /// Null until Quien_tomo stores a value.
    /// </summary>
    private string Rea_Te_tiene;
    public void Quien_tomo(string a)
    {
        Rea_Te_tiene = a;
    }

    /// <summary>
    /// Both fill methods swap this object for a water prefab with the same scale.
    /// </summary>
    public void llenar()
    {
        GameObject temporal = Instantiate(agua, transform.position, transform.rotation);
        temporal.transform.localScale = transform.localScale;
        Destroy(gameObject);
    }

    public void llenar_sucio()
    {
        GameObject temporal = Instantiate(agua_sucia, transform.position, transform.rotation);
        temporal.transform.localScale = transform.localScale;
        Destroy(gameObject);
    }

    public void Posicionar_jarra_a_fogata()
    {
        // Kinematic, so physics does not move the jar off the fire during its 10 s of heating.
        Objeto.isKinematic = true;
        transform.position = fogata.position;
        transform.rotation = fogata.rotation;
        Invoke("calentar_agua", 10);
    }

    public void calentar_agua()
    {
        GameObject temporal =Instantiate(agua_caliente, transform.position, transform.rotation);
        temporal.transform.localScale = transform.localScale;
        Destroy(gameObject);
    }

    public void bajar_agua_termal()
    {
        vapor.Stop();
        // Keeps the component enabled so Update goes on lowering the plane during the final 10 s.
        this.enabled = true;
        Invoke("eliminar_agua_termal", 10);
    }

    public void bajar_agua_sucia()
    {
        gotas.Play();
        Invoke("eliminar_agua_sucia", 7);
    }

    public void eliminar_agua_sucia()
    {
        // The object itself survives: it becomes an empty jar again, so its next water entry
        // refills it.
        es_un_jarron = true;
        Destroy(agua_plano);
        es_agua_sucia = false;
        gotas.Stop();
    }

    public void eliminar_agua_termal()
    {
        Destroy(agua_plano);
        GameObject temporal = Instantiate(jarron, transform.position, transform.rotation);
        temporal.transform.localScale = transform.localScale;
        Destroy(gameObject);
    }

    public void Armar(bool a)
    {
        armado = a;
        if(a == false)
        {
            Destruirse = I_destruirse();
            StartCoroutine(Destruirse);
        }
    }
    public bool Esta_armado()
    {
        return armado;
    }

    public float cantidad_de_vida()
    {
        return alimento.vida;
    }

    public void Usarse()
    {
        // acciones is always destroyed, but the item itself is removed only if it is destructible,
        // leaving comida_usada behind when one is set.
        acciones?.Destruirse();
        if (!es_no_destruible)
        {
            if(comida_usada != null)
            {
                GameObject  temporal = Instantiate(comida_usada, transform.position, transform.rotation);
                temporal.transform.localScale = transform.localScale;
            }
            Destroy(gameObject);
        }
    }

    public void Guardarse()
    {
        // Unlike Usarse, this destroys the object even when es_no_destruible is true.
        acciones?.Destruirse();
        guardado?.Guardar(alimento.id);
        

        ids.Add(alimento.id);
        On_guardar?.Invoke(ids, EventArgs.Empty);
        Destroy(gameObject);
    }

    public bool Se_esta_calentando()
    {
        return calentando;
    }

    #endregion
    #region corrutinas
    private IEnumerator I_destruirse()
    {
        yield return new WaitForSeconds(180);
        Destroy(this.gameObject);
    }

    public string Obtener_Id()
    {
        return alimento.id;
    }

    public Comida Obtener_variables_comida()
    {
        return alimento;
    }

    public void asignar_acciones_tomar(interfaces_usuario.I_Tomar_Objeto a)
    {
        Tomar = a;
    }

    public void Tragarse_por_yuka()
    {
        // Steers toward mano at 3 times the offset with no timer; it continues until Guia is
        // replaced.
        enabled = true;
        Guia = delegate
        {
            Objeto.velocity = (mano.position - transform.position) * 3;
        };
    }

    public void Fruta_cortada()
    {
        if (!comida_cortada & Protector != null) { cortada.Cortar_fruta(); comida_cortada = true; }
        if (!comida_cortada & planta_base != null) { planta_base.Quitar_fruta_lista(gameObject); comida_cortada = true; }
    }
    public void Dirigirse_a_mano()
    {
        // While heating, pickup is refused and the holder reference is dropped. Otherwise the
        // fruit is detached from its plant and self-destruct stops. The item is kept across scene
        // loads and all Rigidbody constraints are cleared. It is steered for 1.2 s, for example 6
        // m/s from 2 m away.
        if (!calentando)
        {
            if (!comida_cortada & Protector != null) { cortada.Cortar_fruta(); comida_cortada = true; }
            if (Destruirse != null) { StopCoroutine(Destruirse); }
            DontDestroyOnLoad(gameObject);
            Objeto.isKinematic = false;
            RigidbodyConstraints con = new RigidbodyConstraints();
            Objeto.constraints = con;
            Guia = delegate
            {
                Objeto.velocity = (mano.position - transform.position) * 3;
            };
            Invoke("Detenerse", 1.2f);
        }
        else
        {
            Tomar = null;
        }
    }

    /// <summary>
    /// The NPC pull uses the raw offset, has no time limit and no DontDestroyOnLoad.
    /// </summary>
    public void Dirigirse_mano_npc()
    {
        enabled = true;
        if (Destruirse != null) { StopCoroutine(Destruirse); }
        Objeto.isKinematic = false;
        Guia = delegate
        {
            Objeto.velocity = (mano.position - transform.position);
        };
    }

    /// <summary>
    /// Twice the offset, with no time limit, until Soltar_sin_armar clears it.
    /// </summary>
    public void Dirigirse_a_mano_sin_armar()
    {
        enabled = true;
        if (Destruirse != null) { StopCoroutine(Destruirse); }
        DontDestroyOnLoad(gameObject);
        Objeto.isKinematic = false;
        Guia = delegate
        {
            Objeto.velocity = (mano.position - transform.position)*2;
        };
    }

    public void Soltar_sin_armar()
    {
        // A disabled component gets no Update or FixedUpdate, so steering, artificial gravity and
        // flotation all stop.
        enabled = false;
        
        Guia = delegate { };
    }

    public delegate void Guiar();
    /// <summary>
    /// Starts as an empty delegate, so FixedUpdate can call it without a null check; Detenerse
    /// restores that state.
    /// </summary>
    Guiar Guia = delegate { };
    public void Detenerse()
    {
        Guia = delegate { };
    }

    public void Cocerse()
    {
        if (animacion != null) { 
            animacion.enabled = false; }
        if (Fuego_interno != null) { Fuego_interno.Play(); }
        Invoke("cocido", 5);
    }
    /// <summary>
    /// If cooked data exists, the item switches to it and to the cooked material and stays.
    /// Otherwise it is recolored, its collider becomes a trigger, and it is used up 6 s later, 13 s
    /// after entering the fire.
    /// </summary>
    public void cocido()
    {
        if (Fuego_interno != null) { Fuego_interno.Stop(); }
        if (alimento_cocido != null) { 
            alimento = alimento_cocido;
            if(textura2 != null) { textura2.material = comida_cocida; }
            else { Textura.material = comida_cocida; }
            return;
        }
        if (textura2 != null) { textura2.material = comida_cocida; }
        else if (comida_cocida != null & Textura != null) { Textura.material = comida_cocida; }
        Colicion_base.isTrigger = true;
        Invoke("Usarse", 6);
    }

    public void Asignar_objetivo(Transform objetivo)
    {
        mano = objetivo;
    }

    public void Activar_desactivar_collider_base(bool a)
    {
        Collider temporal = Colicion_base;
        if (temporal != null) 
        {
            temporal.enabled = a;

        }
    }
    private IEnumerator I_hornear;
    /// <summary>
    /// Spawns the baked prefab after 10 s and removes the raw item.
    /// </summary>
    private IEnumerator I_hacer_pan()
    {
        yield return new WaitForSeconds(10);
        Instantiate(comida_preparada, transform.position, transform.rotation);
        Destroy(gameObject);
    }

    public void Llenar_jarron_de_leche()
    {
        // Turns into milk only while hub is set, that is, while an empty jar is inside the hit
        // trigger.
        if (hub)
        {
            Instantiate(leche, transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
    #endregion
}
