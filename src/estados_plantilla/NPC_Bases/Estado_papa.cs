/*
 * Declares a hook set for Papi owners with the same callbacks as Estado_generico_base, but without
 * a type string or type-mapping method. It also supplies Papa_neutro, a state whose every hook is
 * empty, so a Papi can sit in it without any effect.
 */
using UnityEngine;

namespace estados_plantilla.NPC_Bases
{
    /// <summary>
    /// Each hook receives the owning Papi as a parameter, so one state instance holds no owner of
    /// its own.
    /// </summary>
    public abstract class Estado_papa 
    {
        public abstract void Awake_State(Papi NPC);
        public abstract void Start_State(Papi NPC);
        public abstract void Update_State(Papi NPC);
        public abstract void Fixed_State(Papi NPC);
        public abstract void Late_Update_State(Papi NPC);
        public abstract void Enter_State(Papi NPC);
        public abstract void Exit_State(Papi NPC);


        public abstract void On_collicion_enter_State(Collision other,Papi NPC);

        public abstract void Oncollicion_exit_State(Collision other, Papi NPC);
        public abstract void OnTrigger_enter_State(Collider other, Papi NPC);
        public abstract void OnTrigger_exit_State(Collider other, Papi NPC);

        public abstract void OnEnable_State(Papi NPC);
        public abstract void OnDisable_State(Papi NPC);
    }
/// <summary>
/// Every override is empty, so entering or staying in this state changes nothing.
/// </summary>
public class Papa_neutro : Estado_papa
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
        
    }
}

}
