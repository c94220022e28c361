/*
 * Moves one weapon or carried object and decides how it reacts to what it touches. Each physics
 * step its Rigidbody gets custom gravity, a steering delegate and floating. Trigger zones pick the
 * gravity direction and the float surface. Collisions, checked by collider override priority,
 * layer and tag, play its sound, break it into its broken prefab or blow it up. Holders pull it
 * toward a hand with velocity steering and then pin it to the hand or back through the
 * ParentConstraint, using transforms and offsets from the Datos given to Asignar_Datos. Lamps
 * toggle light and emission, and an auto-off timer runs only while the component is enabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Animations;

public class Arma_generica : MonoBehaviour
{
    /// <summary>
    /// Read for its audio clip, id and poder_arma; any id of "martillo" makes this object immune to
    /// being broken by palma, hammer or big-hand hits.
    /// </summary>
    [SerializeField] private Armas e; //guarda la arma seleccionada
    [SerializeField] private Rigidbody impulso;
    /// <summary>
    /// Toggled together with Tubos by Activar_desactivar_colicionadores; neither list may hold null
    /// entries.
    /// </summary>
    [SerializeField] private List<Collider> colicionadores;
    [SerializeField] private List<CapsuleCollider> Tubos;
    [Tooltip("es el atributo que se encarga de tener el arma guardada en la espalda")]
    [SerializeField] private ParentConstraint equipar;
    [Tooltip("manita es la mano estandar del personaje, manota es si el personaje tiene un yuka como mano")]
    [SerializeField] private bool Atacas;
    /// <summary>
    /// While held, water and gravity-zone triggers no longer turn the component on or change its
    /// gravity.
    /// </summary>
    [SerializeField] private bool Armado;
    /// <summary>
    /// Struct reused each time slot 0 of equipar is rewritten.
    /// </summary>
    private ConstraintSource pieza;
    private PositionConstraint distancias;
    private RotationConstraint Angulo;
    private Datos _Datos;
    [SerializeField] private control_de_direccion_en_Objetos Gravedad;
    [SerializeField] private bool se_unde;
    [SerializeField] protected mecanicas.Flotar _flotar;
    /// <summary>
    /// When false, Dirigirse_a_mano keeps the object in its current scene even when "Rea" holds it.
    /// </summary>
    [Tooltip("falso para que no se salga de la escena")] [SerializeField] private bool desparentarse=true;
    [SerializeField] private GameObject arma_rota;
    [SerializeField] private bool Destruir_con_la_mano;
    [SerializeField] private bool No_es_guardable;
    [SerializeField] private AudioSource sonido;
    /// <summary>
    /// Hits needed before a hammer or big hand can break the object, rerolled on each enable;
    /// Next(2, 5) excludes 5, so it is 2, 3 or 4.
    /// </summary>
    private sbyte cantidad_de_golpes;
    private System.Random golpes_variables = new System.Random();
    private sbyte Golpes_recibidos;
    public bool es_lampara; 
    public bool encender_al_inicio;
    /// <summary>
    /// Lamp input latch: Apagar_encender_lampara clears it, and Reactivar_lampara sets it again two
    /// seconds later, so hand hits in between are ignored.
    /// </summary>
    private bool activado;
    /// <summary>
    /// True after the lamp turns on, which makes Reactivar_lampara start the 60-second auto-off
    /// timer.
    /// </summary>
    private bool Iniciar_ciclo_lampara;
    [SerializeField] private Light luz;
    [SerializeField] private Material emision;
    public bool Activar_autodestruccion;
    [SerializeField] private Collider Ignorar_npc;
    [SerializeField] private Collider golpe_base;
    private interfaces_usuario.I_Tomar_Objeto tomar;
    /// <summary>
    /// Holder name set by Quien_tomo; the value "Rea" makes Dirigirse_a_mano move the object to
    /// another scene.
    /// </summary>
    private string Rea_Te_tiene;
    [SerializeField] private string direccion;
    [SerializeField] private bool es_un_nucleo;
    private Collider[] subordinados;
    /// <summary>
    /// Static, so it fires for every lamp; the sender is the boxed bool true when turning on and
    /// false when turning off, with empty args.
    /// </summary>
    public static event System.EventHandler On_lampara;
    [SerializeField] private Objetos_acciones Acciones;
    private bool Destruido;
    [SerializeField] private Eventos_scriptables Eventos_base;
    /// <summary>
    /// Set by Rea_lo_manipula; only when true does Quebrarse send event 13 to Eventos_base.
    /// </summary>
    private bool Rea_te_controla;
    /// <summary>
    /// Set while inside an "armas/roca" trigger; other gravity zones entered then cannot redefine
    /// gravity until that trigger is left.
    /// </summary>
    private bool Gravedad_destruida;
    [SerializeField] private bool no_destruir;

    public delegate void ajuste_automatico();

    /// <summary>
    /// Run every FixedUpdate after gravity; empty by default, the Dirigirse methods replace it with
    /// velocity steering, and Detenerse or Soltar_sin_armar reset it.
    /// </summary>
    public ajuste_automatico guiar=delegate { };

    /// <summary>
    /// The state the next toggle applies: true means the next Apagar_encender_lampara call turns
    /// the lamp on.
    /// </summary>
    private bool apagar;

    /// <summary>
    /// Handle to the 60-second auto-off coroutine, kept so a toggle, disable or destroy can stop
    /// it.
    /// </summary>
    private IEnumerator Apagar;

    /// <summary>
    /// Handle to the 120-second self-destruct coroutine; restarting stops the old one first, so
    /// only one timer runs.
    /// </summary>
    private IEnumerator Destruirse;

    /// <summary>
    /// Makes the apagar reset and the encender_al_inicio switch-on happen on the first enable only,
    /// so later re-enables keep the lamp's current state.
    /// </summary>
    private bool lampara_iniciada;
    
    private void Awake()
    {
        if(sonido!=null)sonido.clip = e.audio;
    }

    private void OnEnable()
    {
        
        activado = true;
        if (!lampara_iniciada)
        {
            apagar = true;
        }
        Golpes_recibidos = 0;

        // Upper bound is exclusive: the threshold becomes 2, 3 or 4, and Golpes_recibidos restarts
        // at zero.
        cantidad_de_golpes = (sbyte)golpes_variables.Next(2, 5);

        if (Activar_autodestruccion)
        {
            if (Destruirse != null)
            {
                StopCoroutine(Destruirse);
            }
            Destruirse = I_destruirse();
            StartCoroutine(Destruirse);
        }

        // On the first enable apagar is still true, so this call turns the lamp on and starts its
        // two-second input lock.
        if (encender_al_inicio && !lampara_iniciada)
        {
            if (es_lampara)
            {
                Apagar_encender_lampara();
            }
        }
        lampara_iniciada = true;
        
        // Clears any float surface, then reapplies gravity from direccion, which holds the tag of
        // the last gravity zone entered.
        _flotar.elegir_direccion("");
        _flotar.elegir_direccion_objeto("");
        Gravedad.Definir_gravedad(direccion,ref impulso);
       
    }

    private void FixedUpdate()
    {
        // Order matters: gravity is applied first, then guiar may overwrite the velocity outright,
        // then floating adds its own effect.
        Gravedad.G_Artificial(impulso);
        guiar();
        _flotar.flotar_en_el_agua(impulso);
        
    }

    private void OnTriggerEnter(Collider other)
    {
        if (es_un_nucleo)
        {
            // Only a nucleus caches colliders within radius 8 here; Explotar does its own overlap
            // query and does not read this array.
            subordinados=Physics.OverlapSphere(transform.position, 8);
        }
        switch (other.gameObject.layer)
        {
            // Layer 4 triggers become the float surface, with their tag as the float direction;
            // ignored while held or when se_unde is set.
            case 4:
                if (Armado== false && se_unde==false)
                {
                    this.enabled = true;
                    _flotar.elegir_agua(other.transform);
                    _flotar.elegir_direccion(other.tag);
                    _flotar.elegir_direccion_objeto(other.tag);
                    
                }
                break;
            // Layer 9 triggers set the gravity direction from their tag and store it, so OnEnable
            // can reapply it.
            case 9: 
                if (Armado==false && Gravedad_destruida==false)
                {
                    this.enabled = true;
                    Gravedad.Definir_gravedad(other.tag,ref impulso);
                    direccion = other.tag;
                }

                // Checked even while held: inside "armas/roca" Unity gravity is off and the
                // direction is locked until OnTriggerExit.
                if (other.CompareTag("armas/roca"))
                {
                    impulso.useGravity = false;
                    Gravedad_destruida = true;
                }
                break;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        switch (other.gameObject.layer)
        {
            case 9:
                switch (other.gameObject.tag)
                {
                    // Leaving "entrada" while not held switches the component off and resets
                    // gravity to "abajo".
                    case "entrada":
                        if(Armado==false){this.enabled = false;
                            Gravedad.Definir_gravedad("abajo",ref impulso);}
                        break;
                    
                    case "armas/roca": impulso.useGravity = true;
                        Gravedad_destruida = false;
                        break;
                }
                break;
        }
            
        // Mirrors the layer 4 entry: while not held and not sinking, the component turns off and
        // the float state is cleared.
        if(other.gameObject.layer==4 && Armado==false && se_unde==false)
            {
             this.enabled = false;
             _flotar.elegir_direccion("");
             _flotar.elegir_direccion_objeto("");
             _flotar.elegir_agua(null);
            }
    }

    private void OnCollisionEnter(Collision other)
    {
        // Priority 0 only plays impact sounds on layer 7 "suelo" or "plataformas"; priority 1 also
        // handles breaking, exploding and lamp hits.
        switch (other.collider.layerOverridePriority)
        {
            case 0:
                switch (other.gameObject.layer)
                {
                    case 7:
                        switch (other.gameObject.tag)
                        {
                            case "suelo":
                                if (sonido != null)
                                { sonido.Play(); }
                                break;
                            case "plataformas":
                                if (sonido != null)
                                { sonido.Play(); }
                                break;
                        }
                        break;
                }
                break;
            case 1:
                switch (other.gameObject.layer)
                {
                    case 7:
                        if (other.gameObject.tag=="plataformas")
                        {
                            if (sonido != null)
                            { sonido.Play(); }
                        }
                        break;
                    case 18: 
                        if (other.gameObject.tag=="palma")
                        {
                            if (sonido != null)
                            { sonido.Play(); }
                        }
                        break;
                    case 21:
                        if (other.gameObject.tag=="palma")
                        {
                            if (sonido != null)
                            { sonido.Play(); }
                        
                            // The holder lets go first, and the break waits 0.3 s; this needs a
                            // broken prefab and a non-hammer id.
                            if (Atacas && arma_rota!=null)
                            {
                                if (e.id != "martillo")
                                {
                                    if (Armado)
                                    {
                                        tomar?.Soltar_Objeto();
                                       
                                    }

                                    Invoke("Quebrarse", 0.3f);
                                }
                            }
                        
                            // Independent of the break above: an attacking nucleus explodes at
                            // once with force 100 and destroys itself.
                            if (Atacas && es_un_nucleo)
                            {
                                Explotar(100);
                            }
                        }
                        else if (other.gameObject.tag=="mano")
                        {
                          // A "mano" on layer 21 breaks the object after 0.1 s with no hit-count
                          // or attack check.
                          if (arma_rota != null)Invoke("Quebrarse", 0.1f);
                        }
                        break;
                    case 10: 
                        if (other.gameObject.tag=="armas/palo")
                        {
                            // Another weapon breaks this one only once the hit threshold is
                            // reached, and only if it is attacking and its id is "martillo".
                            Arma_generica otro_arma;
                            otro_arma = other.gameObject.GetComponent<Arma_generica>();
                            if (otro_arma != null)
                            {
                                if (arma_rota != null && Golpes_recibidos >= cantidad_de_golpes &&
                                    otro_arma.Esta_atacando() && otro_arma.devolver_valores().id == "martillo")
                                {
                                    if (e.id != "martillo")
                                    {
                                        if (Armado)
                                        {
                                            tomar?.Soltar_Objeto(); 
                                        }

                                        Invoke("Quebrarse", 0.3f);

                                    }
                                }
                                else
                                { Golpes_recibidos += 1;}
                            }
                        }
                        break;
                    case 6:
                        if (other.gameObject.tag == "mano")
                        {
                            Manos Mano;
                           
                            // The count rises only when this outer test fails; a hand that passes
                            // it but is not an attacking "mano grande" adds nothing.
                            if (arma_rota != null && Destruir_con_la_mano && Golpes_recibidos >= cantidad_de_golpes)
                            {
                                Mano = other.gameObject.GetComponent<Manos>();
                                if (Mano != null && Mano.Golpea() && Mano.ID()=="mano grande" && e.id!="martillo")
                                {
                                  if (Armado)
                                  {
                                      tomar?.Soltar_Objeto();
                                     
                                  }
                                  Invoke("Quebrarse",0.3f);
                                }
                                
                            }
                            else
                            { Golpes_recibidos += 1;}

                            // Checked after the break test: a striking "mano chica" toggles the
                            // lamp, unless the two-second lock is on.
                            if (es_lampara)
                            {
                                if (activado)
                                {
                                    Manos Mano_chica;
                                    Mano_chica = other.gameObject.GetComponent<Manos>();
                                    if (Mano_chica!=null && Mano_chica.ID() == "mano chica" && Mano_chica.Golpea())
                                    {
                                        Apagar_encender_lampara();
                                    }
                                }
                            }

                        }
                       break;
                }
                break;
        }

    }
  
    private void OnDisable()
    {
        // Stops the pending auto-off; Reactivar_lampara will not restart it while the component is
        // disabled.
        if (Apagar != null)
        {
            StopCoroutine(Apagar);
        }
    }

    private void OnDestroy()
    {
        if (Apagar != null)
        {
            StopCoroutine(Apagar);
        }
    }

    public void Rea_lo_manipula(bool a)
    {
        Rea_te_controla = a;
    }
    
    /// <summary>
    /// Notifies Acciones, pushes every Rigidbody within radius 8 with an impulse lifted by upwards
    /// modifier 1, then destroys this object.
    /// </summary>
    private void Explotar(int intensidad)
    {
        Acciones?.Destruirse();
        Collider[] subordinados = Physics.OverlapSphere(transform.position, 8);
        foreach (Collider subordinado in subordinados)
        {
            Rigidbody Subordinado_Rb=subordinado.attachedRigidbody;
            if(Subordinado_Rb!=null)Subordinado_Rb.AddExplosionForce(intensidad,transform.position,8,1,ForceMode.Impulse);
        }
        Destroy(gameObject);
    }
    /// <summary>
    /// Same push as Explotar, without notifying Acciones or destroying anything; Quebrarse calls it
    /// with force 30.
    /// </summary>
    private void Explotar_roca(float intensidad)
    {
        Collider[] subordinados = Physics.OverlapSphere(transform.position, 8);
        foreach (Collider subordinado in subordinados)
        {
            Rigidbody Subordinado_Rb=subordinado.attachedRigidbody;
            if(Subordinado_Rb!=null)Subordinado_Rb.AddExplosionForce(intensidad,transform.position,8,1,ForceMode.Impulse);
        }
        
    }

    public string Rea_tomo_arma()
    {
        return Rea_Te_tiene;
    }

    public void Quien_tomo(string a)
    {
        Rea_Te_tiene = a;
    }

    public string Obtener_direccion()
    {
        return direccion;
    }
    

    /// <summary>
    /// true swaps hits to Ignorar_npc and false back to golpe_base; golpe_base must be assigned,
    /// Ignorar_npc may be null.
    /// </summary>
    public void Activar_tipo_collider(bool a)
    {
        if (a)
        {
            if(Ignorar_npc!=null){Ignorar_npc.enabled=true;}
            golpe_base.enabled = false;
            
        }
        else
        {
            if(Ignorar_npc!=null){Ignorar_npc.enabled=false;}
            golpe_base.enabled = true;
        }
            
    }

    /// <summary>
    /// Applies apagar, then flips it: with apagar true the light and _EMISSION turn on, On_lampara
    /// sends true and apagar becomes false, so the next call turns it off. Each call restarts the
    /// two-second lock and drops any running auto-off timer.
    /// </summary>
    public void Apagar_encender_lampara()
    {
        if (Apagar != null)
        {
            StopCoroutine(Apagar);
        }
        luz.enabled = apagar;
        if (apagar)
        {
            emision.EnableKeyword("_EMISSION");
            Iniciar_ciclo_lampara = true;
            On_lampara?.Invoke(true, System.EventArgs.Empty);
            
        }
        else
        {
            emision.DisableKeyword("_EMISSION");
            Iniciar_ciclo_lampara = false;
            On_lampara?.Invoke(false, System.EventArgs.Empty);
            
        }
        apagar = !apagar;
        activado = false;
        Invoke("Reactivar_lampara",2);
    }
    
    

    /// <summary>
    /// Ends the input lock; if the last toggle turned the lamp on and the component is enabled,
    /// starts the auto-off timer. A toggle that turns it off clears Iniciar_ciclo_lampara, so no
    /// new timer starts.
    /// </summary>
    public void Reactivar_lampara()
    {
        activado = true;
        if (Iniciar_ciclo_lampara && this.enabled)
        {
            Apagar = I_apagar();
            StartCoroutine(Apagar);
        }
    }

    /// <summary>
    /// Runs only after a switch-on, when apagar is false, so the toggle turns the lamp off.
    /// </summary>
    private IEnumerator I_apagar()
    {
        yield return new WaitForSeconds(60);
        Apagar_encender_lampara();
        
    }

    /// <summary>
    /// Both branches destroy the object; lamps call Anular_destruccion on Acciones instead of
    /// Destruirse.
    /// </summary>
    private IEnumerator I_destruirse()
    {
        yield return new WaitForSeconds(120);

        if (es_lampara==false)
        { Acciones?.Destruirse();
            Destroy(this.gameObject);
        }
        else
        {
            Acciones?.Anular_destruccion();
            Destroy(this.gameObject);
        }
        
    }

    
    
    public void Asignar_Datos(Datos a)
    {
        _Datos = a;
    }

    public string ID()
    {
        return e.id;
    }

    public bool esta_armado()
    {
        return Armado;
    }

    /// <summary>
    /// Dropping calls Cambiar_posicion and, unless this is a lamp or no_destruir is set, starts the
    /// 120-second self-destruct.
    /// </summary>
    public void Equipar(bool a)
    {
        Armado = a;

        if (a==false && es_lampara==false && no_destruir==false)
        {
            if (Destruirse != null)
            {
                StopCoroutine(Destruirse);
            }
            Destruirse = I_destruirse();
            StartCoroutine(Destruirse);
        }

        if (a == false)
        {
            Acciones?.Cambiar_posicion();
        }
    }

    /// <summary>
    /// Drops without starting self-destruct, and stops steering and FixedUpdate through
    /// Soltar_sin_armar.
    /// </summary>
    public void equipar_cinetico(bool a)
    {
        Armado = a;
        if (a == false)
        {
            Soltar_sin_armar();
            Acciones?.Cambiar_posicion();
        }
    }

    public void Asignar_tomar(interfaces_usuario.I_Tomar_Objeto a)
    {
        tomar = a;
    }

    private void Quebrarse()
    {
        // Several hits can queue Quebrarse through Invoke; Destruido makes only the first spawn
        // the broken prefab, which copies this pose and scale.
        if (Destruido == false)
        {
            Destruido = true;
            if (Eventos_base != null && Rea_te_controla)
            {
                Eventos_base.Elegir_evento(13,0); //para llevar el conteo de zass basicamente
            }
            
            Acciones?.Destruirse();
            GameObject Objetos_rotos;
            Objetos_rotos = Instantiate(arma_rota, transform.position, transform.rotation);
            Objetos_rotos.transform.localScale = transform.localScale;
            Explotar_roca(30);
            Invoke("destruirse_roca", 0.2f);
        }
    }

    public void destruirse_roca()
    {
        Destroy(gameObject);
    }
    
    

    public bool Esta_atacando()
    {
        return Atacas;
    }

    /// <summary>
    /// Returns false when No_es_guardable is set and true otherwise.
    /// </summary>
    public bool No_guardable()
    {
        if (No_es_guardable == true) return false;
        return true;
    }

    public void Activar_ataque(bool Ataque)
    {
        Atacas = Ataque;
    }

    public void Cambiar_Tipo_de_arma(Armas a)
    {
        e = a;
    }
    
  
    
    /// <summary>
    /// Pulls toward the hand for one second, then Seguir pins the object at the same moment
    /// Detenerse stops the steering.
    /// </summary>
    public void Armar_arma_NPC()
    {
        this.enabled = true;
        Dirigirse_a_mano();
        Invoke("Seguir",1);
    }

    public void Seguir()
    {
        // An enabled hand collider selects manita and its offsets, otherwise manota; disabling the
        // component afterwards stops FixedUpdate while the constraint holds the object.
        if (_Datos.Mano_coll().enabled) //manita es la mano estandar del personaje, manota es si el personaje tiene un yuka como mano
        {
            pieza.sourceTransform = _Datos.Obtener_manita();
            pieza.weight = 1;
            if (equipar != null)
            {equipar.SetSource(0, pieza);
                equipar.SetRotationOffset(0,_Datos.obtener_datos().rotacion_manita);
                equipar.SetTranslationOffset(0,_Datos.obtener_datos().posicion_manita);
            }
        }
        else
        {
            pieza.sourceTransform = _Datos.Obtener_manota();
            pieza.weight = 1;
            if (equipar != null)
            {equipar.SetSource(0, pieza);
                equipar.SetRotationOffset(0,_Datos.obtener_datos().rotacion_manota);
                equipar.SetTranslationOffset(0,_Datos.obtener_datos().posicion_manota);
            }
        }

        equipar.constraintActive = true;
        this.enabled = false;
    }

    public void apagar_ajuste()
    {
        if(equipar!=null)equipar.constraintActive=false;
    }

    public void limpiar_parent()
    {
    }

    /// <summary>
    /// Reuses slot 0 with the torso offsets, replacing any hand source; needs Datos and equipar
    /// assigned.
    /// </summary>
    public void Equipar_en_la_espalda()
    {
        pieza.sourceTransform = _Datos.Obtener_espalda();
        pieza.weight = 1;
        equipar.SetSource(0, pieza);
        equipar.SetRotationOffset(0,_Datos.obtener_datos().rotacion_torzo);
        equipar.SetTranslationOffset(0,_Datos.obtener_datos().posicion_torzo);
        equipar.constraintActive = true;
    }

    public void Activar_desactivar_colicionadores(bool a)
    {
        foreach (var colides in colicionadores)
        {
            colides.enabled = a;
        }

        foreach (var tubo in Tubos)
        {
            tubo.enabled = a;
        }
    }

    public void Ajustar_al_objetivo()
    {
       
    }


    /// <summary>
    /// Cancels self-destruct and frees all Rigidbody constraints; steering is proportional, so a
    /// hand 2 units away gives 6 units/s, and Detenerse ends it after one second.
    /// </summary>
    public void Dirigirse_a_mano()
    {
        
        this.enabled = true;
        if (Destruirse != null)
        {
            StopCoroutine(Destruirse);
        }
       
        impulso.isKinematic = false;
        impulso.constraints = RigidbodyConstraints.None;
        guiar = delegate
        {
            impulso.velocity = (_Datos.Obtener_manita().position - transform.position) * 3;
            

        };
        // Moves the object to the scene with build index 11, but only when "Rea" holds it and
        // desparentarse allows it.
        if(Rea_Te_tiene=="Rea" && desparentarse)
        {
           SceneManager.MoveGameObjectToScene(this.gameObject,SceneManager.GetSceneByBuildIndex(11));
            Acciones?.Destruirse();
        }
        Invoke("Detenerse",1);
       
    }
    
    /// <summary>
    /// Gentler pull with factor 2 and no automatic stop; Rigidbody constraints stay as they are,
    /// and steering lasts until Detenerse or Soltar_sin_armar.
    /// </summary>
    public void Dirigirse_a_mano_sin_armar()
    {
        
        this.enabled = true;
        if (Destruirse != null)
        {
            StopCoroutine(Destruirse);
        }
        
       
        impulso.isKinematic = false;
        guiar = delegate
        {
            impulso.velocity = (_Datos.Obtener_manita().position - transform.position) * 2;
            
        };
        
    }

    /// <summary>
    /// Same pull with factor 2, but Soltar_sin_armar ends it and turns the component off after four
    /// seconds.
    /// </summary>
    public void Dirigirse_a_mano_temporal()
    {
        if (Destruirse != null)
        {
            StopCoroutine(Destruirse);
        }

        
        this.enabled = true;
        impulso.isKinematic = false;
        guiar = delegate
        {
            impulso.velocity = (_Datos.Obtener_manita().position - transform.position) * 2;
        };
        Invoke("Soltar_sin_armar",4);
    }

    /// <summary>
    /// Disables FixedUpdate, so gravity, steering and floating all stop together.
    /// </summary>
    public void Soltar_sin_armar()
    {
        this.enabled = false;
        guiar = delegate {  };
        
    }

    public float Poder_de_golpe()
    {
        return e.poder_arma;
    }

    public void Detenerse()
    {
        guiar = delegate{ };
        
    }

    public void destruir() //para eliminar el arma cuando usa el torle
    {
        Destroy(this.gameObject);
    }
    

    public Armas devolver_valores() //hace que el font or arme pueda tomar los valores del arma que se asigne
    {
        return e;
    }

    public Rigidbody obtener_impulso()
    {
        return impulso;
    }

    /// <summary>
    /// Desactivar_ataque runs seven seconds later and calls Cambiar_posicion on Acciones.
    /// </summary>
    public void Activar_ataque() //cuando lo lanza la mano smash tiene este "poder"
    {
        Atacas = true;
        Invoke("Desactivar_ataque",7);
    }

    public void Desactivar_ataque()
    {
        Acciones?.Cambiar_posicion();
        Atacas = false;
    }

    public Objetos_acciones Accion()
    {
        return Acciones;
    }
    
}
