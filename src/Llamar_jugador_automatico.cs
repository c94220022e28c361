/*
 * The first time a collider tagged Player on layer 6 enters the trigger, asks the I_Llamar
 * component on Cargar_datos.rae_base to start an automatic conversation with the NPC that n
 * supplies.
 */
using UnityEngine;

public class Llamar_jugador_automatico : MonoBehaviour
{
    public Interfaces_NPC.I_Llamar llamar_jugador;
    [SerializeField] NPC_Base npc;
    [SerializeField] Cargar_NPC n;
    public bool se_llamo;

    void OnEnable() {
        llamar_jugador = Cargar_datos.rae_base.GetComponent<Interfaces_NPC.I_Llamar>();
    }

    void OnTriggerEnter(Collider other) {
        string tag = other.tag;
        int capa = other.gameObject.layer;
        bool s = se_llamo;

        if(tag == "Player" && capa == 6 && !s)
        {
            // Set before the call and never reset here, so the trigger fires once.
            se_llamo = true;
            npc = n.Devolver_npc();
            llamar_jugador?.Hablar_automatico(npc.Acciones() , npc.Datos_base());
        }
    }
}
