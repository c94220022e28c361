/*
 * A state for NPC_Base characters that runs work only in its fixed step: when the NPC's type
 * string is "humano" it calls the NPC's detector controller, and every other hook and type leaves
 * the NPC untouched.
 */
using UnityEngine;

namespace estados_plantilla.NPC_Bases
{
public class Estado_escalar : Estado_generico_base
{
    public override void Awake_State(NPC_Base NPC)
    {
        
    }

    public override void Enter_State(NPC_Base NPC)
    {
        
    }

    public override void Exit_State(NPC_Base NPC)
    {
       
    }

    public override void Fixed_State(NPC_Base NPC)
    {
       
        // Tipo_de_npc has to be filled before this runs, for example by Elegir_tipo_de_npc; while
        // it is null or holds any string without a case, no branch matches and nothing happens.
        switch(Tipo_de_npc)
        {
            case "humano":
               NPC.Detectores.controlador();
           
             break;
            case "armadura_voladora":
            
             break;
        }
       
    }

    public override void Late_Update_State(NPC_Base NPC)
    {
        
    }

    public override void Oncollicion_exit_State(Collision other, NPC_Base NPC)
    {
        
    }

    public override void OnDisable_State(NPC_Base NPC)
    {
       
    }

    public override void OnEnable_State(NPC_Base NPC)
    {
       
    }

    public override void OnTrigger_enter_State(Collider other, NPC_Base NPC)
    {
        
    }

    public override void OnTrigger_exit_State(Collider other, NPC_Base NPC)
    {
        
    }

    public override void On_collicion_enter_State(Collision other, NPC_Base NPC)
    {
       
    }

    public override void Start_State(NPC_Base NPC)
    {
        
    }

    public override void Update_State(NPC_Base NPC)
    {
        
    }
}
}
