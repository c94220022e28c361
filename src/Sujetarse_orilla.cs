/*
 * Tells a climbing component when a ledge climb is blocked. Entering certain trigger colliders
 * calls No_subir on the I_subir_orilla found beside script_base, and leaving them calls Subirse.
 * Which colliders count depends on tag, layer and the collider's layerOverridePriority value.
 */
using UnityEngine;

public class Sujetarse_orilla : MonoBehaviour
{
    [SerializeField] MonoBehaviour script_base;
    interfaces_usuario.I_subir_orilla subir;
    [SerializeField] bool es_jugador;

    void OnEnable()
    {
        // Looked up on every enable from script_base's game object; the trigger callbacks use
        // subir without a null check, so that object needs a component implementing the interface.
        subir = script_base.GetComponent<interfaces_usuario.I_subir_orilla>();
    }
    void OnTriggerEnter(Collider other)
    {
        // "plataformas" only counts on layer 7 with priority 0, while "palma" needs priority 1 on
        // layer 18, 21 or 8.
        if(other.tag == "plataformas" && other.gameObject.layer==7)
        {
            if (other.layerOverridePriority==0)
            {
                subir.No_subir();  
            }
        }else if(other.tag == "palma")
        {
            switch (other.gameObject.layer)
            {
                case 18:
                if(other.layerOverridePriority==1)
                {
                    subir.No_subir();  
                }
                    break;
                case 21:
                if(other.layerOverridePriority==1)
                {
                    // On layer 21 only the player is blocked on entry.
                    if(es_jugador)
                    {
                        subir.No_subir();  
                    }
                }
                break;
                
                case 8:
                if(other.layerOverridePriority==1)
                {
                    subir.No_subir();  
                }
                break;
            }
        }
        else
        {
            switch (other.tag)
            {
                case "subirse":
                    if(other.gameObject.layer==8&&other.layerOverridePriority==0)
                    {
                        subir.No_subir();
                    }
                break;

                case "suelo":
                    // "suelo" returns early on layers other than 7 and otherwise breaks, so
                    // neither path calls subir.
                    if(other.gameObject.layer!=7){return;}
                    break;

                default:
                break;
            }
        }
    }

    /// <summary>
    /// This mirrors the entry checks so each block gets undone, including the one set by
    /// "subirse".
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if(other.tag == "plataformas" && other.gameObject.layer==7)
        {
            if (other.layerOverridePriority==0)
            {
                subir.Subirse();  
            }
        }else if(other.tag == "palma")
        {
            switch (other.gameObject.layer)
            {
                case 18:
                if(other.layerOverridePriority==1)
                {
                    subir.Subirse();  
                }
                break;
                
                
                // On exit from layer 21, Subirse runs whether or not es_jugador is set.
                case 21:
                if(other.layerOverridePriority==1)
                {
                    subir.Subirse();  
                }
                break;
                
                case 8:
                if(other.layerOverridePriority==1)
                {
                    subir.Subirse();
                }
                break;
            }
        }
        else if(other.tag == "subirse")
        {
            if(other.gameObject.layer==8&&other.layerOverridePriority==0)
            {
                subir.Subirse();
            }
        }
    }
}
