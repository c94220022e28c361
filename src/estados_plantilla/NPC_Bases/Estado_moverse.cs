/*
 * Moves an NPC_Base toward its targets by pairing a NavMeshAgent with the NPC's physics body. In
 * the fixed step, the branch is chosen by the type string, then by whether the NPC is swimming and
 * whether Camina_de_puntas is true, and the body is steered either at a Transform target or at the
 * closest point on a CinemachinePath. In the late step, the agent's destination is set toward
 * objetivo_Rea when the NPC is not swimming. Objetivo and objetivo_Rea are separate targets, and a
 * pair of methods can swap them temporarily. The path has to be given through agignar_linea before
 * any Camina_de_puntas branch runs.
 */
using Cinemachine;
using UnityEngine;
using UnityEngine.AI;
namespace estados_plantilla.NPC_Bases
{
[System.Serializable]    
public class Estado_moverse : Estado_generico_base
{
    /// <summary>
    /// The navigation agent, whose destination is set in Late_Update_State. It is turned off and on
    /// by Acomodar_IA and Encender_IA.
    /// </summary>
    public NavMeshAgent Agente;
    /// <summary>
    /// The Transform that the body steers toward on land in the "humano", "gigante medio", "gigante
    /// alto" and "pez" branches.
    /// </summary>
    public Transform Objetivo;
    /// <summary>
    /// The Transform used as the swimming target, as the agent's destination, and as the base of
    /// the path search. It is set by Asignar_objetivo.
    /// </summary>
    public Transform objetivo_Rea;
    /// <summary>
    /// Holds the Objetivo that was in place before Asignar_objetivo_fisico, so that
    /// Reestablecer_objetivo_fisico can restore it.
    /// </summary>
    private Transform objetivo_temporal;
    [Tooltip("es la distancia a la que el npc restrocedera")]
    public Vector3 Distancia_Esquivar_izquierdo;
    [Tooltip("es la distancia a la que el npc restrocedera")]
    public Vector3 Distancia_Esquivar_derecho;
    [Tooltip("es la distancia a la que el npc restrocedera")]
    public Vector3 Distancia_Esquivar_martillar;
    /// <summary>
    /// An offset in objetivo_Rea's local space, added to the agent's destination for "humano" and
    /// "gigante medio" only.
    /// </summary>
    public Vector3 Posicion_mas;
    /// <summary>
    /// Stays null until agignar_linea is called. Every Camina_de_puntas branch reads it.
    /// </summary>
    CinemachinePath linea;
    /// <summary>
    /// The last position found on linea, measured in path units, from the most recent path search.
    /// </summary>
    float valor_linea;
    public Transform cubo_objetivo;

    

    public override void Awake_State(NPC_Base NPC)
    {

    }

    public override void Enter_State(NPC_Base NPC)
    {
     // Cambiar_esquiva runs once on entry, and only when the NPC wants to fight.
     if(NPC.Quiere_pelear == true)
     {
         NPC.Cambiar_esquiva();
     }

    }

    public override void Exit_State(NPC_Base NPC)
    {
        
    }

    public override void Fixed_State(NPC_Base NPC)
    {
       
        
    switch(Tipo_de_npc)
    {
        case "humano":
        // While swimming, the body heads for objetivo_Rea; on land it heads for Objetivo instead.
        if(NPC.esta_nadando()== true)
        {
            if(NPC.Camina_de_puntas() ==  false)
            {
            NPC.Objeto_fisico.Dirigirse_a_punto_nadar(objetivo_Rea.position,NPC.Direccion_original);
            // Puts the agent's object on the body. While the NPC is swimming, Late_Update_State
            // skips the agent, so this keeps the agent at the body's position.
            Agente.gameObject.transform.position = NPC.Objeto_fisico.propiedad_fisica().transform.position;
            }
            else
            {
            // For example, with objetivo_Rea at (10,0,10) the search point is (8,-4,8). The search
            // starts at segment 0, uses a radius of -1 so the whole path is searched, and takes 10
            // steps per segment. The result is in path units, which EvaluatePositionAtUnit turns
            // back into a world position.
            valor_linea = linea.FindClosestPoint(objetivo_Rea.position +new Vector3(-2,-4,-2),0,-1,10);
            NPC.Objeto_fisico.Dirigirse_a_punto(linea.EvaluatePositionAtUnit(valor_linea,CinemachinePathBase.PositionUnits.PathUnits),"punto");
            }
        }
       else
       {
       
       if(NPC.Camina_de_puntas() ==  false)
        {
        NPC.Objeto_fisico.Dirigirse_a_punto(Objetivo.position,NPC.Direccion_original);
        }
        else
        {
        valor_linea = linea.FindClosestPoint(objetivo_Rea.position +new Vector3(-2,-4,-2),0,-1,10);
        NPC.Objeto_fisico.Dirigirse_a_punto(linea.EvaluatePositionAtUnit(valor_linea,CinemachinePathBase.PositionUnits.PathUnits),"punto");
        }
       }
        // Runs after steering in every non-swimming and swimming case of this type. It passes the
        // body, the objetivo_Rea of the NPC's own Estado_Mover and 20.
        NPC.moverse_seguir.moverse(NPC.Objeto_fisico.propiedad_fisica(),NPC.Estado_Mover.objetivo_Rea,20);    
        break;
        case "gigante medio":
        if(NPC.esta_nadando()== true)
        {
            if(NPC.Camina_de_puntas() ==  false)
            {
            NPC.Objeto_fisico.Dirigirse_a_punto_nadar(objetivo_Rea.position,NPC.Direccion_original);
            Agente.gameObject.transform.position = NPC.Objeto_fisico.propiedad_fisica().transform.position;
            }
            else
            {
            valor_linea = linea.FindClosestPoint(objetivo_Rea.position +new Vector3(-2,-4,-2),0,-1,10);
            NPC.Objeto_fisico.Dirigirse_a_punto(linea.EvaluatePositionAtUnit(valor_linea,CinemachinePathBase.PositionUnits.PathUnits),"punto");
            }
        }
       else
       {
        if(NPC.Camina_de_puntas() ==  false)
        {
        if(NPC.Salto_npc() == false)
        {NPC.Objeto_fisico.propiedad_fisica().AddRelativeForce(0,-20,0,ForceMode.VelocityChange);}
        NPC.Objeto_fisico.Dirigirse_a_punto(Objetivo.position,NPC.Direccion_original);
        }
        else
        {
        valor_linea = linea.FindClosestPoint(objetivo_Rea.position +new Vector3(-2,-4,-2),0,-1,10);
        NPC.Objeto_fisico.Dirigirse_a_punto(linea.EvaluatePositionAtUnit(valor_linea,CinemachinePathBase.PositionUnits.PathUnits),"punto");
        }
       }
        NPC.moverse_seguir.moverse(NPC.Objeto_fisico.propiedad_fisica(),NPC.Estado_Mover.objetivo_Rea,20);
        break;

        case "gigante alto":
        // Applies a velocity change of -400 along the body's local Y on every fixed step, before
        // the swimming check, so it happens in water too.
        NPC.Objeto_fisico.propiedad_fisica().AddRelativeForce(0,-400,0,ForceMode.VelocityChange);
        if(NPC.esta_nadando()== true)
        {
            if(NPC.Camina_de_puntas() ==  false)
            {
            NPC.Objeto_fisico.Dirigirse_a_punto_nadar(objetivo_Rea.position,NPC.Direccion_original);
            Agente.gameObject.transform.position = NPC.Objeto_fisico.propiedad_fisica().transform.position;
            }
            else
            {
            valor_linea = linea.FindClosestPoint(objetivo_Rea.position +new Vector3(-2,-4,-2),0,-1,10);
            NPC.Objeto_fisico.Dirigirse_a_punto(linea.EvaluatePositionAtUnit(valor_linea,CinemachinePathBase.PositionUnits.PathUnits),"punto");
            }
        }
       else
       {
       
       if(NPC.Camina_de_puntas() ==  false)
        {
        // Shifts the target along Objetivo's local forward axis by five times the dodge direction.
        // If that value is 1, the target sits 5 units ahead of Objetivo; if it is -1, 5 units
        // behind.
        NPC.Objeto_fisico.Dirigirse_a_punto(Objetivo.position + Objetivo.TransformDirection(0,0,NPC.Devolver_direccion_esquivada()*5),NPC.Direccion_original);
        }
        else
        {
        valor_linea = linea.FindClosestPoint(objetivo_Rea.position +new Vector3(-2,-4,-2),0,-1,10);
        NPC.Objeto_fisico.Dirigirse_a_punto(linea.EvaluatePositionAtUnit(valor_linea,CinemachinePathBase.PositionUnits.PathUnits),"punto");
        }
       }
        NPC.moverse_seguir.moverse(NPC.Objeto_fisico.propiedad_fisica(),NPC.Estado_Mover.objetivo_Rea,20);
        break;

        case "pez":
        // This type has no swimming or path branch. It passes Estado_Mover.Objetivo to moverse,
        // where the other types pass objetivo_Rea.
        NPC.Objeto_fisico.Dirigirse_a_punto(Objetivo.position,NPC.Direccion_original);
        NPC.moverse_seguir.moverse(NPC.Objeto_fisico.propiedad_fisica(),NPC.Estado_Mover.Objetivo,20);
        break;
        // "vaca" and any string without a case do nothing in the fixed step.
        case "vaca":
        
        break;
        default:
        break;


    }
    }
    
    public override void Late_Update_State(NPC_Base NPC)
    {
        
        switch(Tipo_de_npc)
    {
        case "humano":
        if(NPC.esta_nadando()== false )
        {
            // The destination is only set while the agent is enabled; Acomodar_IA disables it
            // while it is being repositioned.
            if(Agente.enabled == true)
            {
            // For example, Posicion_mas (0,0,3) with objetivo_Rea turned 90° about Y gives a
            // destination 3 units along world +X from the target.
            Agente.destination = objetivo_Rea.position + objetivo_Rea.TransformDirection(Posicion_mas);
            }
        }
        
        break;

        case "gigante medio":
        if(NPC.esta_nadando()== false )
        {
            if(Agente.enabled == true)
            {
            Agente.destination = objetivo_Rea.position + objetivo_Rea.TransformDirection(Posicion_mas);
            }
        }
        break;

        case "gigante alto":
        if(NPC.esta_nadando() == false)
        {
            if(Agente.enabled == true)
            {
            // This type ignores Posicion_mas and sends the agent straight to objetivo_Rea.
            Agente.destination = objetivo_Rea.position;
            }
        }
        
        break;

        // The agent is never given a destination for this type.
        case "pez":
        
        break;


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

    /// <summary>
    /// Must be called before any fixed step in which Camina_de_puntas returns true.
    /// </summary>
    public  void agignar_linea(CinemachinePath l)
    {
        linea = l;
    }
    public void Asignar_objetivo(Transform a)
    {
        this.objetivo_Rea = a;
    }
    /// <summary>
    /// Calls must alternate with Reestablecer_objetivo_fisico. A second call in a row saves
    /// objetivo_Rea itself, and the earlier Objetivo can no longer be restored.
    /// </summary>
    public void Asignar_objetivo_fisico()
    {
        objetivo_temporal = Objetivo;
        Objetivo = objetivo_Rea;
    }
    public void Reestablecer_objetivo_fisico()
    {
        Objetivo = objetivo_temporal;
    }
    public Transform obtener_objetivo()
    {
        return this.objetivo_Rea;
    }
    /// <summary>
    /// The agent is disabled before it is moved, and it stays off until Encender_IA. During that
    /// time Late_Update_State gives it no destination.
    /// </summary>
    public void Acomodar_IA(Vector3 posicion)
    {
        Agente.enabled = false;
        Agente.transform.position = posicion;
    }
    public void Encender_IA()
    {
        Agente.enabled = true;
    }

    

}
}
