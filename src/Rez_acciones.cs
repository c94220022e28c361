/*
 * Runs one NPC's scripted behaviour through three entry points, all acting on the shared NPC_Base
 * reference. Accion dispatches on a numeric group plus a text key, and Entrada reacts when the NPC
 * reports arriving at a named place with a position. The mood_number routines required by
 * I_Acciones_hora run fixed sequences. The field punt holds the index of the point the NPC was
 * last sent to, and most arrival cases act only when the reported position equals that point's
 * position, so punt must stay in step with movement. Several routines postpone themselves with
 * Unity's name-based Invoke while the NPC is talking.
 */
using Interfaces_NPC;
using sucesos_genericos;
using UnityEngine;
using atributos_de_objetos;

public class Rez_acciones : MonoBehaviour,I_Acciones_hora, I_accion, I_entrar_punto
{
    /// <summary>
    /// Inspector-assigned component whose GameObject is searched for an I_accion_generica in
    /// adolorido_0 and adolorido_1; it must be set there, because calling GetComponent through a
    /// null reference throws.
    /// </summary>
    [SerializeField] MonoBehaviour accion_gen;
    /// <summary>
    /// Refilled from accion_gen right before each use, so nothing depends on the value it held
    /// beforehand.
    /// </summary>
    [SerializeField] I_accion_generica I_generico;
    /// <summary>
    /// NPC that the routines here drive; it must be assigned through the setter before they run,
    /// since every call on it is made without a null check.
    /// </summary>
    public NPC_Base NPC { get; set; }

    /// <summary>
    /// Only stored; mood changes in this class go through NPC.Cambiar_animo instead of this
    /// property.
    /// </summary>
    public Estado_de_animo animo { get ; set ; }
    /// <summary>
    /// Index of the point the NPC was last sent to. Entrada compares arrivals against
    /// obtener_punto(punt) and passes it to Desactivar_punto, so it has to match the latest
    /// Ir_a_punto target for those checks to fire.
    /// </summary>
    sbyte punt;
    /// <summary>
    /// Set only by Accion(3, "mision 1 cumplida") and never cleared here; neutro_0, neutro_12 and
    /// adolorido_12 read it to put the mood back to happy.
    /// </summary>
    bool mision_cumplida;
    /// <summary>
    /// Dispatches first on group a, then on the exact, case-sensitive text of accion. A pair that
    /// matches no branch does nothing, and so does any text under groups 5 to 8. The same text can
    /// be handled in several groups, for example "opcion" in groups 1, 3 and 9.
    /// </summary>
    public void Accion(int a, string accion)
    {
        switch (a)
        {
            case 0:
                // Same release sequence as the start of neutro_5: the target is cleared before
                // lifting is stopped and Disparar_telequinesis is called.
                if (accion == "soltar telequinesis")
                {
                    NPC.Asignar_punto_a_disparar(null);
                    NPC.Levantara_objeto_telequinetico(false);
                    NPC.Disparar_telequinesis();
                }
                else if (accion == "ir por arma")
                {
                    NPC.Entregar_arma(true);
                    NPC.Ir_a_punto(7);
                    // Recording 7 makes the next Entrada position check compare against point 7.
                    punt = 7;
                }
                else if (accion == "no hablara")
                {
                    NPC.Datos_base().Hablara(false);
                }
                break;
            case 1:
                if (accion == "posicionar objeto")
                {
                    NPC.Reacomodar_objeto_telequinetico();
                    NPC.Datos_base().Hablara(false);
                    NPC.Cambiar_profundidad(12);
                    // Point 16 is requested without updating punt, so Entrada keeps checking
                    // against whichever point punt held before.
                    NPC.Ir_a_punto(16);
                }
                else if (accion == "opcion")
                {
                    NPC.Suscribir_eleccion(true);
                }

                break;
            case 2:
                if(accion == "recuperar accion hora")
                {
                    // This branch only writes a message to the console.
                    print("evento que aun no se que hacer con el");
                }
                else if (accion == "ir con yuka")
                {
                    NPC.Mantener_conversacion(false);
                    // punt is left unchanged while heading to point 11.
                    NPC.Ir_a_punto(11);
                }
                else if (accion == "aretes")
                {
                    // Same Elegir_evento(14, 0) call that groups 3 and 4 make.
                    NPC.Datos_base().Obtener_Eventos_registrados().Elegir_evento(14, 0);
                }
                break;
            case 3:
                if (accion == "rez fin")
                {
                    NPC.Mantener_conversacion(true);
                    NPC.Guardar_progreso();
                }
                else if (accion == "dar informacion")
                {
                    NPC.Datos_base().Asignar_Dialogo(12);
                    NPC.Datos_base().Hablara(false);
                }
                else if(accion== "opcion")
                {
                    NPC.Suscribir_eleccion(true);
                }
                else if(accion == "mision 1 cumplida")
                {
                    // The flag outlives this call, so later routines can restore the happy mood
                    // after something else changes it.
                    mision_cumplida = true;
                    NPC.Cambiar_animo((int)Estado_de_animo.Animo.feliz);
                    NPC.Datos_base().Hablara(false);
                    NPC.Datos_base().Obtener_Eventos_registrados().Elegir_evento(14, 0);
                }
                break;
            case 4:
                if (accion == "dio arma")
                {
                    NPC.Datos_base().Asignar_Dialogo(13);
                    NPC.Datos_base().Obtener_Eventos_registrados().Elegir_evento(14, 0);
                    NPC.Ir_a_punto(3);
                    // Recording 3 keeps the arrival check aligned with the move just requested.
                    punt = 3;

                }
                else if (accion == "no lil")
                {
                    NPC.Datos_base().Asignar_Dialogo(10);
                }

                break;
            // Groups 5 to 8 are accepted but run no actions.
            case 5:
            case 6:
            case 7:
            case 8:

                break;
            case 9:
                if (accion == "opcion")
                {
                    NPC.Suscribir_eleccion(true);
                }
                else if(accion == "fin 0")
                {
                    // Same fishing setup that neutro_2 performs when Quiere_pescar holds.
                    NPC.Ir_a_punto(2);
                    punt = 2;
                    NPC.Va_a_pescar(true);
                    NPC.Datos_base().Asignar_Dialogo(1);
                }
                break;
            // Group -1 is the only place that turns choice subscription off; groups 1, 3 and 9
            // turn it on with "opcion".
            case -1:
                if (accion == "no opcion")
                {
                    NPC.Suscribir_eleccion(false);

                }
                break;


            
        }
    }

    /// <summary>
    /// Lets outside code set punt directly; no range check is made, so the value must name a point
    /// that obtener_punto accepts.
    /// </summary>
    public void Asignar_punto(sbyte a)
    {
        punt = a;
    }

    /// <summary>
    /// Reacts to the NPC arriving at a named place. Most cases first require posicion to equal the
    /// position of point punt, and Unity's Vector3 == accepts only vectors within a tiny distance,
    /// so being merely near the point does not pass. "aretes" and the "uir" cases skip that check,
    /// and unknown names do nothing.
    /// </summary>
    public void Entrada(string lugar, Vector3 posicion)
    {
        switch (lugar)
        {
            case "dejar ir":

                // Only switches to dialogue 12 and enables speaking; the NPC is neither moved nor
                // is the point deactivated.
                if (NPC.Datos_base().obtener_punto(punt).position == posicion)
                {
                    NPC.Datos_base().Asignar_Dialogo(12);
                    NPC.Datos_base().Hablara(true);
                   
                }
                break;
            case "sumerjirse":
                if (NPC.Datos_base().obtener_punto(punt).position == posicion)
                {
                    NPC.Activar_telequinesis(true);
                    NPC.Cambiar_profundidad(20);
                    NPC.Ir_a_punto(9);
                    // punt moves to 9 together with the move, so the next arrival check targets
                    // the new point.
                    punt = 9;
                }
                break;
            case "nadar":
                if (NPC.Datos_base().obtener_punto(punt).position == posicion)
                {
                    NPC.Pararse();
                    // The reached point is deactivated while punt still holds it; point 4 is then
                    // requested without changing punt.
                    NPC.Datos_base().Desactivar_punto(punt);
                    NPC.Ir_a_punto(4);
                    NPC.Datos_base().Asignar_texto_burbuja(5);
                }
                break;
            case "fogata":
                if (NPC.Datos_base().obtener_punto(punt).position == posicion)
                {
                    NPC.pararse_en_punto();
                    // After stopping, the velocity of the object returned by propiedad_fisica is
                    // cleared so motion left in it is removed.
                    NPC.Objeto_fisico.propiedad_fisica().velocity = Vector3.zero;
                    NPC.Datos_base().Desactivar_punto(punt);
                    NPC.Soltar_comida();
                    NPC.cambiar_dialogo_y_burbuja(2,0);
                    NPC.moverse_seguir.Elegir_direccion_mirada("");
                }
                break;
            case "dormir":
                if (NPC.Datos_base().obtener_punto(punt).position == posicion)
                {
                    
                    NPC.Dormir();
                    NPC.Datos_base().Desactivar_punto(punt);
                    
                }
                break;
            case "mirar":
                if (NPC.Datos_base().obtener_punto(punt).position == posicion)
                {
                    NPC.pararse_en_punto();
                    NPC.Datos_base().Desactivar_punto(punt);
                    NPC.Datos_base().Hablara(true);
                    NPC.moverse_seguir.Elegir_direccion_mirada("");
                }
                break;
            case "sentarse":
                if (NPC.Datos_base().obtener_punto(punt).position == posicion)
                {
                    NPC.Sentarse();
                    NPC.Datos_base().Desactivar_punto(punt);
                    NPC.Soltar_comida();
                }
                break;
            case "nadar punto":
                if (NPC.Datos_base().obtener_punto(punt).position == posicion)
                {
                    // Neither deactivates the point nor updates punt, so punt still names the
                    // point just reached.
                    NPC.Ir_a_punto(2);
                    NPC.Datos_base().Asignar_texto_burbuja(6);
                }
                break;
            case "aretes":
                {
                    NPC.pararse_en_punto();
                    NPC.Datos_base().Asignar_Dialogo(5);
                    NPC.Datos_base().Asignar_texto_burbuja(0);
                    NPC.Datos_base().Hablara(true);
                    NPC.moverse_seguir.Elegir_direccion_mirada("");
                }
                break;
            case "tomar arma":
                if (NPC.Datos_base().obtener_punto(punt).position == posicion)
                {
                    // The point stays active here, unlike in fogata, dormir, mirar and sentarse.
                    NPC.pararse_en_punto();
                    NPC.moverse_seguir.Elegir_direccion_mirada("");
                }
                break;
            // Each "uir" step requests the next point, deactivates the point in punt, then stores
            // the new index; storing first would deactivate the new point instead. Example: with
            // punt at 12, "uir 2" requests 13, deactivates 12 and leaves punt at 13.
            case "uir 1":
                // Forcing punt to 11 first means point 11 is the one deactivated, whatever punt
                // held on entry.
                punt = 11;

                NPC.Ir_a_punto(12);
                NPC.Datos_base().Desactivar_punto(punt);
                punt = 12;
                break;
            case "uir 2":
                NPC.Ir_a_punto(13);
                NPC.Datos_base().Desactivar_punto(punt);
                punt = 13;
                break;
            case "uir 3":
                NPC.Ir_a_punto(17);
                NPC.Datos_base().Desactivar_punto(punt);
                punt = 17;
                break;
            case "uir 31":
                NPC.Ir_a_punto(14);
                NPC.Datos_base().Desactivar_punto(punt);
                punt = 14;
                break;
            case "uir 41":
                NPC.Ir_a_punto(15);
                NPC.Datos_base().Desactivar_punto(punt);
                punt = 15;
                break;
            case "uir 4":
                NPC.Ir_a_punto(16);
                NPC.Datos_base().Desactivar_punto(punt);
                punt = 16;
                break;
            case "uir 5":
                // Unlike the other "uir" steps, punt keeps its old value after point 9 is
                // requested, and it is that old point that gets deactivated.
                NPC.Ir_a_punto(9);
                NPC.Levantara_objeto_telequinetico(true);
                NPC.Activar_telequinesis(true);
                NPC.Datos_base().Desactivar_punto(punt);
                NPC.Cambiar_profundidad(50);
                NPC.Datos_base().Asignar_Dialogo(12);
                NPC.Datos_base().Hablara(true);
                break;


        }
    }
    /// <summary>
    /// Guard shared by adolorido_0 and adolorido_1; it only ever becomes true here, so after either
    /// runs, both do nothing.
    /// </summary>
    bool a;
    /// <summary>
    /// Runs once. It looks up I_accion_generica on accion_gen's GameObject and calls it with a null
    /// sender and empty event args, skipping the call if no such component exists. It then turns
    /// the music off and schedules Despertar_de_golpe for 3 seconds later. Invoke finds that method
    /// by name, so renaming it breaks the call silently.
    /// </summary>
    public void adolorido_0()
    {
        if (!a)
        {
            I_generico = accion_gen.GetComponent<I_accion_generica>();
            I_generico?.Accion(null, System.EventArgs.Empty);
            Invoke("Despertar_de_golpe", 3f);
            Musica_controlador.Apagar_musica();
            a = true;
        }
        
    }

    /// <summary>
    /// Stands the NPC up, sends it to point 10 without updating punt, and sets dialogue 11 with
    /// speaking enabled.
    /// </summary>
    void Despertar_de_golpe()
    {
        NPC.Pararse();
        NPC.Ir_a_punto(10);
        NPC.Datos_base().Hablara(true);
        NPC.Datos_base().Asignar_Dialogo(11);
    }

    

    /// <summary>
    /// Same body as adolorido_0 and the same guard, so only the first of the two to run has any
    /// effect.
    /// </summary>
    public void adolorido_1()
    {
         if (!a)
        {
            I_generico = accion_gen.GetComponent<I_accion_generica>();
            I_generico?.Accion(null, System.EventArgs.Empty);
            Invoke("Despertar_de_golpe", 3f);
            Musica_controlador.Apagar_musica();
            a = true;
        }
    }

    /// <summary>
    /// Only adolorido_0, adolorido_1 and adolorido_12 and neutro_0, 2, 4, 5, 9, 10 and 12 have
    /// bodies; every other mood routine in this class is empty and leaves the NPC untouched when
    /// called.
    /// </summary>
    public void adolorido_10()
    {
        
    }

    public void adolorido_11()
    {
        
    }

    /// <summary>
    /// Same steps as neutro_12, but runs immediately even if the NPC is talking.
    /// </summary>
    public void adolorido_12()
    {
        NPC.Ir_a_punto(0);
        punt = 0;
        NPC.Datos_base().Hablara(false);
        NPC.Datos_base().Asignar_Dialogo(10);
        if (mision_cumplida)
        {
            NPC.Cambiar_animo( (int)Estado_de_animo.Animo.feliz);
        }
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

    public void neutro_0()
    {
        // Only re-applies the happy mood, and only after the mission flag has been set.
        if (mision_cumplida)
        {
            NPC.Cambiar_animo((int)Estado_de_animo.Animo.feliz);
        }
        
    }

    public void neutro_1()
    {
        
    }

    public void neutro_10()
    {
        NPC.Ir_a_punto(1);
        punt = 1;
        NPC.Datos_base().Asignar_Dialogo(9);
        NPC.Datos_base().Hablara(true);

        // lil repeats the same move and dialogue 3 seconds later, so both are issued twice.
        Invoke("lil", 3);
  
    }
    /// <summary>
    /// Called by name through Invoke from neutro_10; its body matches neutro_9 without the talking
    /// check.
    /// </summary>
    void lil()
    {
       
        NPC.Ir_a_punto(1);
        punt = 1;
        NPC.Datos_base().Asignar_Dialogo(9);
        NPC.Datos_base().Hablara(true);
    }

    public void neutro_11()
    {
        
    }

    public void neutro_12()
    {
        // While the NPC is talking, the routine schedules itself again 30 seconds later and stops.
        // Each retry repeats the check, so the work runs at the first 30-second tick when the NPC
        // is quiet. neutro_2, neutro_4, neutro_5 and neutro_9 use the same pattern.
        if (NPC.Esta_hablando())
        {
            Invoke("neutro_12",30);
            return;
        }
        NPC.Ir_a_punto(0);
        punt = 0;
        NPC.Datos_base().Hablara(false);
        NPC.Datos_base().Asignar_Dialogo(10);
        if (mision_cumplida)
        {
            NPC.Cambiar_animo((int)Estado_de_animo.Animo.feliz);
        }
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
        if (NPC.Esta_hablando())
        {
            Invoke("neutro_2", 30);
            return;
        }
        if (NPC.Quiere_pescar())
        {
            NPC.Ir_a_punto(2);
            punt = 2;
            NPC.Va_a_pescar(true);
            NPC.Datos_base().Asignar_Dialogo(1);
        }
        // The bubble dialogue is set whether or not the NPC wants to fish.
        NPC.Asignar_dialogo_de_burbuja(3);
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
        if (NPC.Esta_hablando())
        {
            Invoke("neutro_4", 30);
            return;
        }
        NPC.Datos_base().Asignar_Dialogo(7);
        NPC.Datos_base().Asignar_texto_burbuja(0);
        NPC.Ir_a_punto(3);
        NPC.Datos_base().Hablara(false);
        punt = 3;
        // Checked after the move has been requested, so the flag affects only the
        // Evento_mediano(50) call.
        if (!pausa.LL_aretes)
        {
            NPC.Evento_mediano(50);
        }
       
    }

    public void neutro_5()
    {
        // This release sits before the talking check, so while an object is lifted it runs on the
        // first call and on every 30-second retry.
        if (NPC.esta_levantando_objeto())
        {
            NPC.Asignar_punto_a_disparar(null);
            NPC.Levantara_objeto_telequinetico(false);
            NPC.Disparar_telequinesis();
        }
        if (NPC.Esta_hablando())
        {
            Invoke("neutro_5", 30);
            return;
        }

        NPC.Datos_base().Asignar_Dialogo(8);
        NPC.Datos_base().Asignar_texto_burbuja(0);
        NPC.Datos_base().Hablara(true);
        NPC.Ir_a_punto(3);
        punt = 3;
    }

    public void neutro_6()
    {
        
    }

    public void neutro_7()
    {
        
    }

    public void neutro_8()
    {
       
    }

    public void neutro_9()
    {
        if (NPC.Esta_hablando())
        {
            Invoke("neutro_9", 30);
            return;
        }
        NPC.Ir_a_punto(1);
        punt = 1;
        NPC.Datos_base().Asignar_Dialogo(9);
        NPC.Datos_base().Hablara(true);
    }
}
