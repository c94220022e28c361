/*
 * A Papi movement state in which the navigation agent leads and the physics body follows. Each
 * Update makes the body match the agent's rotation and steers it to the agent's position.
 * Elegir_destino picks a new destination for the agent from the Papi's data.
 */
using UnityEngine;

namespace estados_plantilla.NPC_Bases
{
public class Papa_moverse : Estado_papa
{
    public override void Awake_State(Papi NPC)
    {
        
    }

    public override void Enter_State(Papi NPC)
    {
        
    }

    public override void Exit_State(Papi NPC)
    {
        
    }

    public override void Fixed_State(Papi NPC)
    {
        
    }

    public override void Late_Update_State(Papi NPC)
    {
        
    }

    public override void Oncollicion_exit_State(Collision other, Papi NPC)
    {
        
    }

    public override void OnDisable_State(Papi NPC)
    {
        
    }

    public override void OnEnable_State(Papi NPC)
    {
        
    }

    public override void OnTrigger_enter_State(Collider other, Papi NPC)
    {
        
    }

    public override void OnTrigger_exit_State(Collider other, Papi NPC)
    {
        
    }

    public override void On_collicion_enter_State(Collision other, Papi NPC)
    {
        
    }

    public override void Start_State(Papi NPC)
    {
        
    }

    public override void Update_State(Papi NPC)
    {
        
       // Copies the agent object's rotation onto the body, then steers the body toward the agent's
       // current position with the "abajo" direction string.
       NPC.impulso.propiedad_fisica().rotation = NPC.Agente.Agente().gameObject.transform.rotation;
       NPC.impulso.Dirigirse_a_punto(NPC.Agente.Agente().transform.position, "abajo");
    }
    public void Elegir_destino(Papi NPC,int punto)
    {
        
        // The point index is passed unchanged to Datos_base.elegir_punto, which decides what each
        // index means.
        NPC.Agente.Agente().destination = NPC.Datos_base.elegir_punto(punto);
        
    }
}

}
