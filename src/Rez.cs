/*
 * Drives the NPC Rez: a day-night event picks where it walks, dialogue actions received through
 * Accion start missions, and places reported to Entrada move those missions on. Movement always
 * starts with the same three steps: set the NavMesh agent destination from a numbered point in
 * Rez_datos, put Modo_moverse into Rez_base, and play the walk animation. LateUpdate hands each
 * frame to whichever state object Rez_base holds. While Modo_mision is true, the daily schedule
 * cannot override a mission route. Trigger contacts with Rae make the head track her and register
 * this component as her interface, and contacts with weapons let Rez pick one up on request.
 */
using System;
using System.Collections.Generic;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Diagnostics;
using atributos_de_objetos;
using Interfaces_NPC;
using Agentes_atributos;
using estados_plantilla;
using estados_plantilla.NPC_Bases;
using movimientos;
using mecanicas;
using animaciones_base;

public class Rez : MonoBehaviour, I_accion, I_Proteger, IAnimo, I_entrar_punto, I_flotar_agua, I_variables, I_Llamar, I_Dar_datos, I_guardar, I_Cortar_planta
{
    public ObjetoManipulable Impulso;
    public Huesos huesos;
    public Estado_de_animo animo;
    public Agentes Agente_base;
    public Seguir_fisico Moverse_Auto;
    public Animaciones_automaticas estado;
    public Datos Rez_datos;    
    public Rez_generico Rez_base;
    public Rez_moverse Modo_moverse = new Rez_moverse();
    public Rez_neutro Modo_Neutro = new Rez_neutro();
    public Rez_pelea Modo_pelea = new Rez_pelea();
    public I_tomar_arma arma = new Tomar_arma();
    /// <summary>
    /// Either flag lets OnTriggerEnter pick up a weapon, and Dar_tolerancia reports Quiere_pelear.
    /// The "Tomar machete" action sets tomar_arma, and a pickup or a drop clears it again.
    /// </summary>
    private bool Quiere_pelear, tomar_arma;
    /// <summary>
    /// While true, Estado ignores day-night changes, so the daily schedule cannot replace a mission
    /// route.
    /// </summary>
    private bool Modo_mision = false;
    private bool entro_agua;
    [SerializeField] protected mecanicas.Flotar flotar;
    /// <summary>
    /// Counts down caught fish during the fishing mission, and OnEnable resets it to 4.
    /// </summary>
    private sbyte cantidad_pescados;
    /// <summary>
    /// Only index 1 is used below, so the list needs at least two entries.
    /// </summary>
    [SerializeField] private List<Aderirse> pegarse;
    /// <summary>
    /// Soltar_arma sets this, which lets the next Activar_mano re-enable the grip once. It starts
    /// false, so no re-grip happens before a first drop.
    /// </summary>
    private bool Conexion;

    /// <summary>
    /// Calls whatever delegate huesos.mira holds at the moment; the trigger handlers switch it
    /// between head tracking and a no-op.
    /// </summary>
    private void Update()
    {
        huesos.mira();
    }
    private void FixedUpdate()
    {
        flotar.flotar_en_el_agua(Impulso.propiedad_fisica());
    }

    /// <summary>
    /// Per-frame behaviour comes from the state object in Rez_base, so assigning Modo_moverse or
    /// Modo_Neutro there changes what runs here.
    /// </summary>
    private void LateUpdate()
    {
        Rez_base.Late_Update_State(this);
    }

    private void OnTriggerEnter(Collider other)
    {
        // Unity adds a "(Clone)" suffix to the names of instantiated copies, so this matches a
        // spawned Rae. Head tracking does not start while either side is in a conversation.
        if (other.gameObject.name == "Rae(Clone)" && !Rez_datos.esta_conversando()&& !Rae.Hablando)
        {
            other.GetComponent<Rae>().Asignar_Interfaz(this);
            huesos.Activar_cabeza(true);
            huesos.Definir_objetivo(other.GetComponent<Datos>().Obtener_cabeza());
            // From here on, Update adjusts the head toward Rae's head every frame.
            huesos.mira = delegate ()
            {
                huesos.ajustar_objetivo();
            };
        }
        if (other.tag == "armas/palo")                                           // tomando armas
        {
           if(other.gameObject.layer == 10)                                               //layer =10 armas
           {
                if(other.layerOverridePriority == 1)                                 // onread a agarrable
                {                    
                    var y = other.GetComponent<Arma_generica>();
                    // Needs Rez and the weapon to both be unarmed and a pickup to be wanted.
                    // Clearing tomar_arma first means one request yields only one pickup.
                    if (!arma.esta_armado && !y.esta_armado() && (tomar_arma || Quiere_pelear))  // modo pelea
                    {
                        tomar_arma = false;
                        arma.arma = y;
                        arma.Acercar_a_mano(y, Rez_datos);
                    }    
                }
           }
        }
        else if (other.tag == "comida/coco")
        {
            if(other.gameObject.layer == 18)
            {
                if(other.layerOverridePriority == 1)
                {
                    if(other.GetComponent<Comida_generica>().Obtener_Id() == "pescado")
                    {
                        
                    }
                    
                }
            }
        }

        
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.name == "Rae(Clone)" && !Rez_datos.esta_conversando() && !Rae.Hablando)
        {
            other.GetComponent<Rae>().Asignar_Interfaz(null);
            huesos.Activar_cabeza(false);
            // A no-op delegate, rather than null, keeps the per-frame call in Update valid after
            // tracking stops.
            huesos.mira = delegate () { return; };
            huesos.Definir_objetivo(null);
            huesos.Reestablecer_cabeza();
        }
    }

    /// <summary>
    /// Each time the component is enabled it returns to an unarmed, neutral, talkable state with
    /// four fish to catch, and it subscribes to day-night changes.
    /// </summary>
    private void OnEnable()
    {
        Sistema_de_dia_noche.On_Dar_estado_del_dia += this.Estado;
        arma.esta_armado = false;
        Rez_datos.permitir_subir(true);
        Modo_mision = false;
        Rez_datos.Hablara(true);
        Rez_base = Modo_Neutro;
        cantidad_pescados = 4;
    }
    private void OnDisable()
    {
        // Unsubscribing stops the static day-night event from calling into a disabled Rez.
        Sistema_de_dia_noche.On_Dar_estado_del_dia -= this.Estado;
    }
    /// <summary>
    /// Dispatches on a group number plus an action string, and any pair not matched below returns
    /// with no effect. For example, (8, "fin 1") mutes dialogue, enters mission mode and walks to
    /// point 4, while (2, "Tomar machete") walks to point 6 with a weapon pickup requested.
    /// </summary>
    public void Accion(int a , string accion)
    {
        switch(a)
        {
            default:
                return;
            case 0:
                if(accion == "fin 0")                  // mision 1
                {
                    Rez_datos.Asignar_Dialogo(1);
                    return;
                }
                else if(accion == "comer pescado")
                {
                    Rez_datos.Asignar_Dialogo(3);
                    return;
                }
                else if(accion == "Soltar machete")             // mision 2
                {
                    // Expects arma.arma to hold a weapon at this point.
                    arma.arma.Soltar_sin_armar();
                    arma.esta_armado = false;
                    arma.arma = null;
                    tomar_arma = false;                  
                    return;
                }
                else if(accion == "fin 4")                      // mision 2
                {                 
                    Rez_datos.Asignar_Dialogo(5);
                    return;
                }
                else if(accion == "fin 3")                      // mision 3
                {
                    Rez_datos.Asignar_Dialogo(4);
                    return;
                }
                else if(accion == "irse")
                {
                    Agente_base.Agente().destination = Rez_datos.elegir_punto(7);
                    Rez_base = Modo_moverse;
                    estado.Caminar();
                    return;
                }
                break;
            case 1:
                if (accion == "dfas")
                {
                    Rez_datos.Obtener_Eventos_registrados().Elegir_evento(0, 0);
                    return;
                }
                break;
            case 2:
                if(accion == "Tomar machete")              // mision 2
                {
                    tomar_arma = true;
                    Modo_mision = true;
                    Agente_base.Agente().destination = Rez_datos.elegir_punto(6);
                    Rez_base = Modo_moverse;
                    estado.Caminar();
                    return;
                }
                break;
            case 3:
                if(accion == "Mision 1")
                {
                    print("mision cumplida");
                    return;
                }
                break;
            case 4:
                return;
            case 5:
                return;
            case 6:
                return;
            case 7:
                if(accion == "desbloquear_aretes")
                {
                    Rez_datos.Obtener_Eventos_registrados().Elegir_evento(0, 0);
                    return;
                }                
                break;
            case 8:
                if(accion == "fin 1")                  // mision 1
                {
                    // Talking stays off until Entrada reaches "Punto 4 pescar".
                    Rez_datos.Hablara(false);
                    Modo_mision = true;
                    Agente_base.Agente().destination = Rez_datos.elegir_punto(4);
                    Rez_base = Modo_moverse;
                    estado.Caminar();
                    return;
                }
                break;
        }
            
    }
    public bool Dar_tolerancia()
    {
        return Quiere_pelear;
    }

    public void Proteger_arbol(Transform objetivo)
    {
        return;
    }

    public void proteger_instantaneo(Transform objetivo)
    {
        return;
    }
    public void Hablar_automatico(I_accion a, Datos d)
    {
        return;
    }
    public Datos Datos_base()
    {
        return Rez_datos;
    }

    public I_accion Acciones()
    {
        return this;
    }

    public void Se_acerca(Transform objetivo)
    {
        print("rez te mira");
    }

    public void Se_aleja()
    {
        print("rez se calma");
    }

    /// <summary>
    /// The sender is cast to the day phase, so the event passes the phase as its first argument.
    /// Only the feliz mood reacts: dawn sends Rez to point 1, day to point 3 and midday to point 0,
    /// while other moods and phases leave Rez where it is.
    /// </summary>
    public void Estado(object a, EventArgs e)
    {
        if (Modo_mision == false)
        {
            switch ((Sistema_de_dia_noche.Estado)a)
            {
                case Sistema_de_dia_noche.Estado.amanecer:
                    switch (animo.estado_de_animo)
                    {
                        case Estado_de_animo.Animo.feliz:                          // evento de salida de cama de rez estado feliz
                            Agente_base.Agente().destination = Rez_datos.elegir_punto(1);
                            Rez_base = Modo_moverse;
                            estado.Caminar();
                            break;
                    }
                    break;
                case Sistema_de_dia_noche.Estado.dia:                              // Actividades del dia
                    switch (animo.estado_de_animo)
                    {
                        case Estado_de_animo.Animo.feliz:
                            Agente_base.Agente().destination = Rez_datos.elegir_punto(3);
                            Rez_base = Modo_moverse;
                            estado.Caminar();
                            break;
                    }
                    break;
                case Sistema_de_dia_noche.Estado.mediodia:                          // evento de hora de almuerzo de Rez
                    switch (animo.estado_de_animo)
                    {
                        case Estado_de_animo.Animo.feliz:                          // evento de salida a cazar  de rez estado feliz
                            Agente_base.Agente().destination = Rez_datos.elegir_punto(0);
                            Rez_base = Modo_moverse;
                            estado.Caminar();
                            break;
                    }
                    break;
                default:
                    return;
            }
        }

    }
    /// <summary>
    /// Reaching "punto tomar arma" ends mission mode so the schedule takes over again. The two
    /// fishing places send the agent to points 5 and 4, so reaching them in turn keeps Rez moving
    /// between them until Guardar ends the fishing. Every place stops the current animation.
    /// </summary>
    public void Entrada(string lugar, Vector3 posicion)               // accion sencilla sin nada extra maneja el cambio de estados entre lineas
    {
        switch (lugar)
        {
            case "punto tomar arma":
                Modo_mision = false;
                break;
            case "Punto 3 espera":
                Rez_datos.Hablara(true);
                break;
            case "Punto 4 pescar":
                Rez_datos.Hablara(true);
                Agente_base.Agente().destination = Rez_datos.elegir_punto(5);
                break;
            case "Punto 4 pescar 1":
                Agente_base.Agente().destination = Rez_datos.elegir_punto(4);
                break;
        }

        if(entro_agua)
        {
            estado.Parada();
            
        }
        else
        {
            estado.Parada();
        }
    }
    /// <summary>
    /// Re-enables the grip on pegarse[1] only once after each Soltar_arma, and in every case
    /// releases it again two seconds later through Soltar_mano.
    /// </summary>
    public void Activar_mano()
    {
        if (Conexion)
        {
            pegarse[1].activador(true);
            Conexion = false;
        }
        // Invoke looks up the method by its name string, so renaming Soltar_mano or Armar would
        // break these delays without a compile error.
        Invoke("Soltar_mano", 2f);

    }
    public void Soltar_arma()
    {
        pegarse[1].activador(false);
        Conexion = true;
        arma.Soltar();
        pegarse[1].Soltarse();
        // arma.arma is still read here, so it is cleared only after its collider is switched off.
        arma.arma.Activar_tipo_collider(false);
        arma.arma = null;
        tomar_arma = false;
        // arma.esta_armado stays true for ten seconds, which keeps OnTriggerEnter from taking
        // another weapon until Armar clears it.
        Invoke("Armar", 10);

    }
    public void Armar()
    {
        arma.esta_armado = false;
    }
    public void Soltar_mano()
    {
        pegarse[1].activador(false);
        
    }

    public void Cortar_planta()
    {       
        return;
    }
    public void Cortar_fruta()
    {
        return;
    }
    /// <summary>
    /// For "pescado", the count starts at 4: calls one to three take it down to 1, and the fourth
    /// call ends the mission. Ending it walks Rez to point 3, sets dialogue 2, leaves mission mode
    /// and turns off fishing points 4 and 5. Other keys do nothing.
    /// </summary>
    public void Guardar(string a )
    {
        switch (a)
        {
            case "pescado":                                 // mision pesca
                if (cantidad_pescados == 1)
                {
                    Agente_base.Agente().destination =  Rez_datos.elegir_punto(3);
                    if (entro_agua)
                    {
                        estado.Caminar();
                    }
                    else
                    {
                        estado.Caminar();
                    }
                    Rez_datos.Asignar_Dialogo(2);
                    Modo_mision = false;
                    Rez_datos.Desactivar_punto(4);
                    Rez_datos.Desactivar_punto(5);
                }
                else
                {
                    cantidad_pescados -= 1;
                }
                break;
            case "pescado cocido":

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Passes the water and the entry direction to flotar, then records that Rez is in water.
    /// </summary>
    public void Entrar_agua(Transform agua, string direccion)
    {
        flotar.elegir_agua(agua);
        flotar.elegir_direccion(direccion);
        entro_agua = true;
    }
    public void Salir_agua(string direccion)
    {
        // Clears flotar's direction and the in-water flag.
        flotar.elegir_direccion("");
        entro_agua = false;
    }
    public bool Esta_peleando()
    {
        return false;
    }
    public void Antigravedad(bool a)
    {
        return;
    }
    public void Asignar_punto(sbyte a)
    {
        return;
    }
}
