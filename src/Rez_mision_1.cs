/*
 * Handles one mission's dialogue choices and fishing actions for an NPC. Each Opcion method pushes
 * a fixed entry of Opciones to Cargar_datos.rae_base, so the list needs at least seven entries,
 * indices 0 to 6. Opcion_B and Opcion_F share the si flag, which makes F's reply depend on whether
 * B was chosen first. The fishing methods change the assigned NPC's dialogue, points and food
 * state through NPC_Base calls.
 */
using System.Collections.Generic;
using UnityEngine;
using Interfaces_NPC;
public class Rez_mision_1 : MonoBehaviour, I_Acciones_mision
{
    [SerializeField] NPC_Base NPC;
    [SerializeField] List<Dialogos> Opciones;

    /// <summary>
    /// Set by Opcion_B and cleared by Opcion_F, so B's branch in F fires once per B choice.
    /// </summary>
    bool si;
   
    /// <summary>
    /// Returns the list entry directly; an index outside Opciones throws.
    /// </summary>
    public Dialogos dar_opcion(int a)
    {
        return Opciones[a];
    }

    public void Opcion_A()
    {
        Cargar_datos.rae_base.Cambiar_dialogos(Opciones[0]);
    }
    public void Opcion_B()
    {
        si = true;
        Cargar_datos.rae_base.Cambiar_dialogos(Opciones[3]);
    }
    public void Opcion_C()
    {
        Cargar_datos.rae_base.Cambiar_dialogos(Opciones[0]);
    }
    public void Opcion_D()
    {
        Cargar_datos.rae_base.Cambiar_dialogos(Opciones[1]);
    }
    public void Opcion_E()
    {
        Cargar_datos.rae_base.Cambiar_dialogos(Opciones[2]);

    }
    public void Opcion_F()
    {
        // If B was chosen earlier, F shows entry 4 and resets the flag; otherwise, including a
        // second F in a row, it shows entry 5.
        if (si)
        {
            Cargar_datos.rae_base.Cambiar_dialogos(Opciones[4]);
            si = false;
        }
        else {
            Cargar_datos.rae_base.Cambiar_dialogos(Opciones[5]);
        }
    }
    public void Opcion_G()
    {
        Cargar_datos.rae_base.Cambiar_dialogos(Opciones[6]);
    }


    /// <summary>
    /// Disables points 2 and 4, sets dialogue 3 and bubble 2, turns speech on and stops fishing,
    /// then allows food to be taken.
    /// </summary>
    public void Jugador_Pesco()
    {
        NPC.Suscribir_evento_guardar(false);
        NPC.Datos_base().Desactivar_punto(2);
        NPC.Datos_base().Desactivar_punto(4);
        NPC.Datos_base().Asignar_Dialogo(3);
        NPC.Asignar_dialogo_de_burbuja(2);
        NPC.Datos_base().Hablara(true);
        NPC.Va_a_pescar(false);
        NPC.permitir_tomar_comida();
    }
    public void jugador_toma_comida()
    {
        NPC.Datos_base().Asignar_Dialogo(0);
        NPC.Asignar_dialogo_de_burbuja(1);
    }
    public void Accion()
    {
        
    }
    /// <summary>
    /// Replaces the inspector-assigned NPC that every action method uses.
    /// </summary>
    public void Asignar_npc(NPC_Base n) {
        NPC = n;
    }

    /// <summary>
    /// Points the food at the NPC's hand, arms it and makes the second element of obtener_pegarse
    /// stick to comida, so that list needs at least two entries; then the food heads to the hand,
    /// points 4 and 2 are disabled, food is reduced and the NPC goes to point 5.
    /// </summary>
    public void Accion_pescar()
    {
        NPC.Va_a_pescar(false);
        NPC.Obtener_comida().Asignar_objetivo(NPC.Datos_base().Obtener_manita());            
        NPC.Obtener_comida().Armar(true);
        NPC.obtener_pegarse()[1].Elegir_adesion("comida");
        NPC.obtener_pegarse()[1].activador(true);
        NPC.Obtener_comida().Dirigirse_a_mano();                        
        NPC.Datos_base().Desactivar_punto(4);
        NPC.Datos_base().Desactivar_punto(2);
        NPC.Disminuir_comida();
        NPC.Ir_a_punto(5);
        NPC.Asignar_dialogo_de_burbuja(4);
    }
    public void Accion_casa()
    {
        
    }
    public void Accion_caminar()
    {
        
    }
    public void Accion_seguir()
    {
        
    }
    public void Accion_cocinar()
    {
        
    }
    public void Accion_Late()
    {
        
    }
    public void Rea_cerca()
    {
        switch (NPC.animo.estado_de_animo)
        {
            case atributos_de_objetos.Estado_de_animo.Animo.muerto:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.cansado:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.neutro:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.enojado:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.feliz:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.ambriento:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.adolorido:
                break;
        }
    }
    public void Rea_salio()
    {
        
    }
    public void Yukari_cerca()
    {
        switch (NPC.animo.estado_de_animo)
        {
            case atributos_de_objetos.Estado_de_animo.Animo.muerto:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.cansado:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.neutro:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.enojado:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.feliz:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.ambriento:
                break;
            case atributos_de_objetos.Estado_de_animo.Animo.adolorido:
                break;
        }
    }
    public void Yukari_salio()
    {
        
    }
    public void Enable()
    {
        
    }
    public void Disable()
    {
        
    }
}
