/*
 * An idle state whose only work is in the late step. For "humano" NPCs that are not climbing (Sube
 * false), it cancels part of the physics body's velocity each frame. Which axis survives depends
 * on the NPC's Direccion_original string. All other hooks are empty.
 */
using UnityEngine;
namespace estados_plantilla.NPC_Bases
{ 
public class Estado_neutro : Estado_generico_base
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
    }

    public override void Late_Update_State(NPC_Base NPC)
    {
        // Other NPC types, and a "humano" whose Sube returns true, keep their full velocity.
        if(Tipo_de_npc =="humano" && NPC.Sube() == false)
        {
            switch (NPC.Direccion_original)
            {
                // "subir" leaves the velocity unchanged.
                case "subir":
                    break;
                case "abajo":
                    // "abajo", "arriba" and "salida" keep only the vertical component, so a body
                    // moving at (3,-2,5) becomes (0,-2,0).
                    NPC.Objeto_fisico.propiedad_fisica().velocity = new Vector3(0,NPC.Objeto_fisico.propiedad_fisica().velocity.y,0);
                    break;
                case "arriba":
                    NPC.Objeto_fisico.propiedad_fisica().velocity = new Vector3(0,NPC.Objeto_fisico.propiedad_fisica().velocity.y,0);
                    break;
                case "salida":
                    NPC.Objeto_fisico.propiedad_fisica().velocity = new Vector3(0,NPC.Objeto_fisico.propiedad_fisica().velocity.y,0);
                    break;
                case "derecha":
                    // "derecha" and "izquierda" keep only X, so (3,-2,5) becomes (3,0,0), and
                    // gravity's Y is removed as well.
                    NPC.Objeto_fisico.propiedad_fisica().velocity = new Vector3(NPC.Objeto_fisico.propiedad_fisica().velocity.x,0, 0);
                    break;
                case "izquierda":
                    NPC.Objeto_fisico.propiedad_fisica().velocity = new Vector3(NPC.Objeto_fisico.propiedad_fisica().velocity.x,0,0);
                    break;
                case "frente":
                    // "frente" and "atras" keep only Z, so (3,-2,5) becomes (0,0,5).
                    NPC.Objeto_fisico.propiedad_fisica().velocity = new Vector3(0, 0, NPC.Objeto_fisico.propiedad_fisica().velocity.z);
                    break;
                case "atras":
                    NPC.Objeto_fisico.propiedad_fisica().velocity = new Vector3(0,0, NPC.Objeto_fisico.propiedad_fisica().velocity.z);
                    break;
                default:
                    // Any other direction string, including null, behaves like "abajo" and keeps
                    // only Y.
                    NPC.Objeto_fisico.propiedad_fisica().velocity = new Vector3(0,NPC.Objeto_fisico.propiedad_fisica().velocity.y,0);
                    break;
            }

        }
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
