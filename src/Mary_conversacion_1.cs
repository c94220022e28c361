/*
 * Dispatches conversation steps by stage number and action key; only stage 1 has a branch, and its
 * single case does nothing, so calls have no effect.
 */
using Interfaces_NPC;
using UnityEngine;

public class Mary_conversacion_1 : MonoBehaviour,  I_accion
{

    [SerializeReference] private Mary Funciones_base;
    public void Accion(int a, string accion)
        {

            switch(a)
            {
                case 1:
                switch(accion)
                {
                    case "":
                    break;    
                }
                break;
            }

        }



}
