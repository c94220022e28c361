/*
 * Generic human NPC component that answers conversation steps through Accion and exposes one
 * public method for each of six moods and each number from 0 to 24. Accion picks a branch by stage
 * number and then by action key, and it only logs text to the Unity console. Nothing is stored
 * between calls, so stages can be called in any order. Of the 150 mood methods, only neutro_7 and
 * neutro_8 have a body, each printing a message, and every other one returns at once.
 */
using UnityEngine;
using UnityEngine.AI;


public class Humano_generico : MonoBehaviour, I_Acciones_hora, Interfaces_NPC.I_accion
{

    #region interfaces_implementadas
    /// <summary>
    /// Plain auto-property: assigning a mood here runs no code and does not by itself call any mood
    /// method.
    /// </summary>
    public atributos_de_objetos.Estado_de_animo animo { get; set; }
    /// <summary>
    /// Plain auto-property with no checks; any reference, including null, is accepted.
    /// </summary>
    public NPC_Base NPC { get; set; }

    //conversaciones
    public void Accion(int a, string accion)
    {

        // The stage number selects the outer case and the key must then match exactly,
        // case-sensitive. For example (1, "siguiente") prints the question message, while (0,
        // "siguiente") or a null key matches nothing and the call returns silently. Stages other
        // than 0, 1 and 2 are ignored the same way.
        switch (a)
        {
            case 0:
                switch (accion)
                {
                    case "inicio":
                        // print is MonoBehaviour's shortcut for logging to the Unity console, so
                        // these branches have no gameplay effect.
                        print("Humano habla contigo");
                        break;
                }
                break;
            case 1:
                switch (accion)
                {
                    case "siguiente":
                        print("te pregunta");
                        break;

                }break;
            case 2:
                switch (accion)
                {
                    case "fin":
                        print("se acabo la conversacion");
                        break;
                }
                break;
        }
    }


    #endregion


    #region acciones por hora por estado de ánimo




    #region adolorido

    /// <summary>
    /// Twenty-five empty handlers for the adolorido mood, numbered 0 to 24 and declared in text
    /// order (0, 1, 10 to 19, 2, 20 to 24, 3 to 9); calling any of them does nothing.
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
    #endregion

    #region ambriento

    /// <summary>
    /// Same 0 to 24 set for the ambriento mood; every method in this group is empty.
    /// </summary>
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
    #endregion

    #region cansado
    /// <summary>
    /// The cansado group follows the same numbering, and none of its 25 methods has a body.
    /// </summary>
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
    #endregion
    #region enojado


    /// <summary>
    /// The enojado group has the same numbering and is entirely empty as well.
    /// </summary>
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

    #endregion
    #region feliz

    /// <summary>
    /// The feliz group follows the same 0 to 24 pattern, again with no bodies.
    /// </summary>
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
    #endregion

    #region neutro
    /// <summary>
    /// In the neutro group only numbers 7 and 8 do anything; the other 23 return immediately.
    /// </summary>
    public void neutro_0()
    {

    }

    public void neutro_1()
    {

    }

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

    }

    public void neutro_4()
    {

    }

    public void neutro_5()
    {

    }

    public void neutro_6()
    {

    }

    public void neutro_7()
    {
        // Logs a fixed message to the console; together with neutro_8, this is the only mood
        // method with a body.
        print("son las 7");
    }

    public void neutro_8()
    {
        print("son las 8");
    }

    public void neutro_9()
    {

    }

    #endregion



    #endregion
}
