/*
 * Implements only I_Acciones_hora, so it has no Accion or Entrada handler. The only routines that
 * act are neutro_0 to neutro_9: each sends the NPC to point 0, and neutro_2 to neutro_5 also set
 * the depth, alternating between 1.5 and 10. neutro_2 and neutro_3 change the depth before
 * requesting the point, while neutro_4 and neutro_5 do it afterwards. Every other mood routine is
 * empty.
 */
using Interfaces_NPC;
using UnityEngine;
using atributos_de_objetos;

public class pezgenerico : MonoBehaviour,I_Acciones_hora
{
    /// <summary>
    /// Stored only; nothing in this class reads it.
    /// </summary>
    public Estado_de_animo animo { get; set; }
    /// <summary>
    /// Must be assigned before neutro_0 to neutro_9 run, since they call it without a null check.
    /// </summary>
    public NPC_Base NPC { get ; set ; }


    /// <summary>
    /// The adolorido, ambriento, cansado, enojado and feliz routines are listed in text order (0,
    /// 1, 10 to 19, 2, 20 to 24, 3 to 9) and are all empty here.
    /// </summary>
    public void adolorido_0()
    {
        
    }

    public void adolorido_1()
    {
        
    }

    public void adolorido_10()
    {
        
    }

    public void adolorido_11()
    {
        
    }

    public void adolorido_12()
    {
        
    }

    public void adolorido_13()
    {
        
    }

    public void adolorido_14()
    {
        
    }

    public void adolorido_15()
    {
        
    }

    public void adolorido_16()
    {
       
    }

    public void adolorido_17()
    {
        
    }

    public void adolorido_18()
    {
        
    }

    public void adolorido_19()
    {
        
    }

    public void adolorido_2()
    {
        
    }

    public void adolorido_20()
    {
        
    }

    public void adolorido_21()
    {
        
    }

    public void adolorido_22()
    {
       
    }

    public void adolorido_23()
    {
        
    }

    public void adolorido_24()
    {
        
    }

    public void adolorido_3()
    {
       
    }

    public void adolorido_4()
    {
        
    }

    public void adolorido_5()
    {
        
    }

    public void adolorido_6()
    {
        
    }

    public void adolorido_7()
    {
        
    }

    public void adolorido_8()
    {
        
    }

    public void adolorido_9()
    {
        
    }

    public void ambriento_0()
    {
        
    }

    public void ambriento_1()
    {
        
    }

    public void ambriento_10()
    {
        
    }

    public void ambriento_11()
    {
        
    }

    public void ambriento_12()
    {
        
    }

    public void ambriento_13()
    {
        
    }

    public void ambriento_14()
    {
        
    }

    public void ambriento_15()
    {
       
    }

    public void ambriento_16()
    {
        
    }

    public void ambriento_17()
    {
        
    }

    public void ambriento_18()
    {
       
    }

    public void ambriento_19()
    {
        
    }

    public void ambriento_2()
    {
        
    }

    public void ambriento_20()
    {
        
    }

    public void ambriento_21()
    {
        
    }

    public void ambriento_22()
    {
        
    }

    public void ambriento_23()
    {
        
    }

    public void ambriento_24()
    {
        
    }

    public void ambriento_3()
    {
      
    }

    public void ambriento_4()
    {
       
    }

    public void ambriento_5()
    {
       
    }

    public void ambriento_6()
    {
        
    }

    public void ambriento_7()
    {
        
    }

    public void ambriento_8()
    {
        
    }

    public void ambriento_9()
    {
        
    }

    public void cansado_0()
    {
        
    }

    public void cansado_1()
    {
        
    }

    public void cansado_10()
    {
        
    }

    public void cansado_11()
    {
        
    }

    public void cansado_12()
    {
        
    }

    public void cansado_13()
    {
        
    }

    public void cansado_14()
    {
        
    }

    public void cansado_15()
    {
        
    }

    public void cansado_16()
    {
        
    }

    public void cansado_17()
    {
        
    }

    public void cansado_18()
    {
       
    }

    public void cansado_19()
    {
       
    }

    public void cansado_2()
    {
        
    }

    public void cansado_20()
    {
        
    }

    public void cansado_21()
    {
       
    }

    public void cansado_22()
    {
        
    }

    public void cansado_23()
    {
       
    }

    public void cansado_24()
    {
        
    }

    public void cansado_3()
    {
        
    }

    public void cansado_4()
    {
        
    }

    public void cansado_5()
    {
        
    }

    public void cansado_6()
    {
        
    }

    public void cansado_7()
    {
        
    }

    public void cansado_8()
    {
        
    }

    public void cansado_9()
    {
        
    }

    public void enojado_0()
    {
        
    }

    public void enojado_1()
    {
        
    }

    public void enojado_10()
    {
        
    }

    public void enojado_11()
    {
        
    }

    public void enojado_12()
    {
       
    }

    public void enojado_13()
    {
       
    }

    public void enojado_14()
    {
       
    }

    public void enojado_15()
    {
       
    }

    public void enojado_16()
    {
       
    }

    public void enojado_17()
    {
        
    }

    public void enojado_18()
    {
       
    }

    public void enojado_19()
    {
       
    }

    public void enojado_2()
    {
       
    }

    public void enojado_20()
    {
       
    }

    public void enojado_21()
    {
        
    }

    public void enojado_22()
    {
        
    }

    public void enojado_23()
    {
        
    }

    public void enojado_24()
    {
        
    }

    public void enojado_3()
    {
        
    }

    public void enojado_4()
    {
        
    }

    public void enojado_5()
    {
        
    }

    public void enojado_6()
    {
        
    }

    public void enojado_7()
    {
        
    }

    public void enojado_8()
    {
       
    }

    public void enojado_9()
    {
       
    }

    public void feliz_0()
    {
        
    }

    public void feliz_1()
    {
       
    }

    public void feliz_10()
    {
        
    }

    public void feliz_11()
    {
       
    }

    public void feliz_12()
    {
        
    }

    public void feliz_13()
    {
        
    }

    public void feliz_14()
    {
        
    }

    public void feliz_15()
    {
        
    }

    public void feliz_16()
    {
        
    }

    public void feliz_17()
    {
       
    }

    public void feliz_18()
    {
       
    }

    public void feliz_19()
    {
        
    }

    public void feliz_2()
    {
        
    }

    public void feliz_20()
    {
        
    }

    public void feliz_21()
    {
        
    }

    public void feliz_22()
    {
        
    }

    public void feliz_23()
    {
        
    }

    public void feliz_24()
    {
        
    }

    public void feliz_3()
    {
        
    }

    public void feliz_4()
    {
        
    }

    public void feliz_5()
    {
        
    }

    public void feliz_6()
    {
        
    }

    public void feliz_7()
    {
        
    }

    public void feliz_8()
    {
        
    }

    public void feliz_9()
    {
        
    }

    /// <summary>
    /// Re-requests point 0 each time it is called, so the NPC is sent back there even if something
    /// else moved it.
    /// </summary>
    public void neutro_0()
    {
        NPC.Ir_a_punto(0);
            
    }

    public void neutro_1()
    {
        NPC.Ir_a_punto(0);
    }

    /// <summary>
    /// neutro_10 to neutro_24 are empty, so those calls leave the NPC where it is.
    /// </summary>
    public void neutro_10()
    {
        
    }

    public void neutro_11()
    {
        
    }

    public void neutro_12()
    {
       
    }

    public void neutro_13()
    {
        
    }

    public void neutro_14()
    {
        
    }

    public void neutro_15()
    {
        
    }

    public void neutro_16()
    {
        
    }

    public void neutro_17()
    {
        
    }

    public void neutro_18()
    {
        
    }

    public void neutro_19()
    {
        
    }

    public void neutro_2()
    {
        // Depth is set to 1.5 before point 0 is requested; neutro_4 uses the same depth in the
        // opposite order.
        NPC.Cambiar_profundidad(1.5f);
            NPC.Ir_a_punto(0);
    }

    public void neutro_20()
    {
        
    }

    public void neutro_21()
    {
        
    }

    public void neutro_22()
    {
      
    }

    public void neutro_23()
    {
        
    }

    public void neutro_24()
    {
       
    }

    public void neutro_3()
    {
        // Depth is set to 10 before point 0 is requested; neutro_5 uses the same depth in the
        // opposite order.
        NPC.Cambiar_profundidad(10f);
            NPC.Ir_a_punto(0);
    }

    public void neutro_4()
    {
        // Point 0 is requested first and the depth of 1.5 applied afterwards.
        NPC.Ir_a_punto(0);
        NPC.Cambiar_profundidad(1.5f);
    }

    public void neutro_5()
    {
        // Point 0 is requested first and the depth of 10 applied afterwards.
        NPC.Ir_a_punto(0);
        NPC.Cambiar_profundidad(10f);
    }

    public void neutro_6()
    {
        // neutro_6 to neutro_9 only re-request point 0 and leave the last depth set by neutro_2 to
        // neutro_5 in place.
        NPC.Ir_a_punto(0);
    }

    public void neutro_7()
    {
        NPC.Ir_a_punto(0);
    }

    public void neutro_8()
    {
        NPC.Ir_a_punto(0);
    }

    public void neutro_9()
    {
        NPC.Ir_a_punto(0);
    }
}
