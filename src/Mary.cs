/*
 * Drives an NPC through swappable state objects: Update, LateUpdate and OnCollisionEnter go to
 * whatever sits in Estado_base, and the Cambiar_a_ methods swap it. Floating runs every physics
 * step on the Impulso body. Meeting Rae(Clone) can halt the NPC, aim its head and eyes at it and
 * hand it the conversation actions, and leaving reverses this. While enabled it listens to Rae's
 * static hit and squad-order events.
 */
using UnityEngine;
using Interfaces_NPC;
using interfaces_usuario;
using mecanicas;
using estados_plantilla;
using atributos_de_objetos;
using movimientos;
using Movimientos_ia;
using UnityEngine.Animations.Rigging;
using Estados_genericos_mary;
using animaciones_base;
using UnityEngine.Events;

public class Mary : MonoBehaviour, I_flotar_agua, I_cabeza, I_Movilizarse, I_subir_orilla, I_saltar, I_jugador_cerca
{   [SerializeField]
    protected ObjetoManipulable Impulso;
    private NPC_Vida_base Vida;
    [SerializeField]
    protected Ia_moverse Moverse_X_IA;
    [SerializeField]
    protected mecanicas.Flotar flotar;
    [SerializeField]
    protected Seguir_fisico Mira;
    [SerializeField]
    protected Animaciones_automaticas Estados;
    [SerializeField]
    protected Transform objetivo; 
    public enum tipo_seguir{
        IA,
        Objervar,
        mirar
    }
    public tipo_seguir tipo_de_seguir;

    /// <summary>
    /// Set by Entrar_agua and cleared by Salir_agua, so code 11 in Reaccionar can point the float
    /// back at it.
    /// </summary>
    private Transform agua_elegida;

/////////////////////////////////estados/////////////////////////////////////

    public Estado_generico Estado_base;
    /// <summary>
    /// Each state is one instance made with the component and reused on every switch, so its data
    /// survives switching away and back.
    /// </summary>
    public Estado_Neutro Neutro = new Estado_Neutro();
    public Estado_Seguir Seguir = new Estado_Seguir();
    public Estado_pelea Pelea = new Estado_pelea();
    public Estado_escalar escalar = new Estado_escalar();
    public Estado_nadar nadar = new Estado_nadar();

//////////////////////////////direcciones y orden/////////////////////////////
    [SerializeField]
    private bool seguir_personaje;
    [SerializeField]
    private bool atacar;
    [SerializeField]
    private bool _escalar;
    [SerializeField]
    private bool subir_pared;
    [SerializeField]
    private bool tomar_roca;
    [SerializeField]
    private bool registrado;

    [SerializeField]
    protected Interfaces_NPC.Mecanicas_NPCs.Tomar_roca Levantar;
    [SerializeField]
    private Datos Datos_base;

    [SerializeField]
    private string Direccion;
    private delegate void Seguimiento (Collider other);
    /// <summary>
    /// Both default to no-op lambdas, so invoking them before any reassignment does nothing instead
    /// of throwing.
    /// </summary>
    private Seguimiento Perseguir_Personaje = other => {return;};
    private Seguimiento Dejar_de_perseguir = other => {return;};
///////////////////////////conversar///////////////////////////////
    private I_accion Acciones_conversar;
    [SerializeField]
    public MonoBehaviour I_Acciones;

    public Huesos huesos;
    [SerializeField]
    private Rig ojoR,ojoL;

    
    
    void Update()
    {    
        // Estado_base is first set in OnEnable, which Unity runs before the first Update, and
        // huesos.mira is a delegate swapped by the trigger handlers.
        Estado_base.Update_State(this);
        huesos.mira();
    }
    private void FixedUpdate() {

        flotar.flotar_en_el_agua(Impulso.propiedad_fisica());
    
    }
    private void LateUpdate() {
        Estado_base.Late_update(this);
    }
    private void OnCollisionEnter(Collision other) {
        Estado_base.Oncollicion_enter(this,other);    

    }

    private void OnTriggerEnter(Collider other) {   
        // Matched by name, so only an object instantiated from one named Rae counts here.
        if(other.gameObject.name == "Rae(Clone)"){
            if(seguir_personaje){    
                objetivo = other.transform;
                Estados.Parada();           //Se queda quieto
                Moverse_X_IA.Asignar_objetivo(other.transform);
                // The target is stored but the AI is switched off, so the NPC holds position while
                // its head and eyes track the player.
                Moverse_X_IA.Activar_IA(false);
                huesos.Activar_cabeza(true);
                huesos.Definir_objetivo(other.GetComponent<Datos>().Obtener_cabeza());
                // Update now calls ajustar_objetivo every frame to keep the head on target, and
                // full rig weight makes both eyes follow too.
                huesos.mira = ()=>{huesos.ajustar_objetivo();};
                ojoL.weight = ojoR.weight = 1;
            }
            // Talk actions are handed over only when neither side is already talking; the single &
            // evaluates both checks every time.
            if(!Datos_base.esta_conversando() & !Rae.Hablando){
                other.GetComponent<Rae>().Asignar_Interfaz(Acciones_conversar);
            }
        }
        switch (other.gameObject.tag){
            
            case "armas/roca":
            // A rock is picked up only on layer 10 and when tomar_roca is set, with the weapon
            // assigned before the pick-up call.
            if(other.gameObject.layer == 10){
                if(tomar_roca){
                    Levantar.Asignar_arma(other.GetComponent<Arma_generica>());
                    Levantar.Tomar_objeto(Estados,Datos_base);
                }
            }
            break;
        }


    }
    private void OnTriggerExit(Collider other) {
    if(other.gameObject.name == "Rae(Clone)"){
        if(seguir_personaje){    
                Estados.Caminar();
                Moverse_X_IA.Activar_IA(true);
                Estado_base = Seguir;
            }
        if(!Datos_base.esta_conversando() & !Rae.Hablando){
            // Head tracking is reset only when no conversation is running, so an open dialogue
            // keeps the NPC looking at the player after it leaves.
            huesos.Activar_cabeza(false);
            huesos.Definir_objetivo(null);
            ojoL.weight = ojoR.weight = 0;
            huesos.mira = ()=>{};
            huesos.Reestablecer_cabeza();
            

        }
    }
    }

    private void OnEnable() {
        // Every enable restarts in the neutral state and subscribes again; OnDisable removes the
        // same handlers so Rae's static events stop reaching a disabled NPC.
        Estado_base = Neutro;
        Cambiar_direccion(Direccion);
        Registrar_Orden();
        Rae.On_Golpear += Reaccionar;
        Acciones_conversar = I_Acciones.GetComponent<I_accion>();
        Datos_base.Hablara(true);
    }
    private void OnDisable() {
        Eliminar_orden();
        Rae.On_Golpear -= Reaccionar;


    }

///////////////////////////////////////////flotar/////////////////////////////////

    public void Reaccionar (object a, System.EventArgs e){
        // The sender carries an int code and a non-int sender throws on the cast; 10 aims the
        // float at objetivo, 11 at the water stored by Entrar_agua, and any other code is ignored.
        switch ((int)a)
        {
            case 10:   //encontrar la corriente
                flotar.elegir_agua(objetivo);
            break;
            case 11:   //seguir la corriente
                flotar.elegir_agua(agua_elegida);
            break;
            default:
            break;
        }
    }
///////////////////////////////////////////movilizarse/////////////////////////////////
    public void Cambiar_direccion(string a){
        // The direction string goes to the Mira method for the current follow mode, then always to
        // the artificial gravity on Impulso.
        switch (tipo_de_seguir)
        {
            case tipo_seguir.IA:
                Mira.Elegir_direccion_IA(a);
                break;
            case tipo_seguir.Objervar:
                Mira.Elegir_direccion(a);
                break;
            case tipo_seguir.mirar:
                Mira.Elegir_direccion_mirada(a);
                break;
            default:
            break;
        }
        Impulso.activar_gravedad_artificial_variable(a);
    }
    public void Asignar_objetivo(Transform O){
        objetivo = O;
    }

    public void Moverse(){
        Moverse_X_IA.Seguir_Ia();
        Mira.moverse(Impulso.propiedad_fisica(),objetivo,Moverse_X_IA.obtener_velocidad_de_atraccion());
    } 
    
    public void Cambiar_a_neutro(){
        Estado_base = Neutro;
    }
    public void Cambiar_a_caminar(){
        Estado_base = Seguir;
    }
    public void Cambiar_a_escalar(){
        Estado_base = escalar;
    }
    public void Cambiar_a_nadar(){
        Estado_base = nadar;
    }

    public void Cambiar_a_pelea(){
        Estado_base = Pelea;
    }
    public void Seguir_lider(){
        print("Mary te sigue");
    }
    public void Romper_filas(){
    }
    public void Quedarse_quieto(){
        print("se quedara parada");
    }
    public void Registrar_Orden(){
        Rae.On_Dirigir_peloton += Elegir_orden;
    }
    public void Eliminar_orden(){
        Rae.On_Dirigir_peloton -= Elegir_orden;
    }
    public void Elegir_orden(object a, System.EventArgs e){
        // The squad order's sender is a bool: true means follow, false means hold, and both
        // branches only print.
        if((bool)a){
            Seguir_lider();
        }else{
            Quedarse_quieto();
        }
    }

    public void agacharse(){
        print("Mary se agacho");
        // Invoke finds the method by name, so renaming levantarse_agacharse silently stops the
        // two-second stand-up.
        Invoke("levantarse_agacharse",2);
    }
    public void levantarse_agacharse(){
        print("Mary se levanto");
    }
    public void Entrar_agua(Transform agua, string direccion){
        flotar.elegir_agua(agua);
        agua_elegida = agua;
        flotar.elegir_direccion(direccion);

    }
    public void Salir_agua(string direccion){
        flotar.elegir_agua(null);
        agua_elegida = null;
        flotar.elegir_direccion("");

    }

    /// <summary>
    /// The interface members from here down have empty bodies, so calls through those interfaces do
    /// nothing on this NPC.
    /// </summary>
    public void Subirse(){

    }
    public void subir_salto (){
    }
    public void No_subir (){
    }
    public void Detectar_pared(bool a){

    }
    public void detectar_salto(Collider other)
    {

    }
    public void salir_suelo (Collider other){
        
    }
    public void Esta_cerca(GameObject a){
    }

    public void Fuera_de_alcance()
    {
        
    }

    public void Antigravedad(bool a){
    }
}
