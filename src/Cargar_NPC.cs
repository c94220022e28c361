/*
 * On enable, spawns the Personaje prefab at posicion_inicial and moves it into the scene whose
 * build index progre reports. It then hands the prefab's NPC_Base the waypoints, dialogue UI,
 * progression, hour actions, missions and mission dialogues before enabling it. Enabling comes
 * last so the NPC starts only once everything is assigned. The other methods expose the spawned
 * NPC and object, destroy this loader, or set the spawn pose.
 */
using System.Collections.Generic;
using TMPro;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Jobs;
using UnityEngine.SceneManagement;

public class Cargar_NPC : MonoBehaviour
{
    [SerializeField] private GameObject Personaje;
    [SerializeField] private Transform posicion_inicial;
    private GameObject PJ_generado;
    private NPC_Base NPC;
    [SerializeField] private TextMeshProUGUI dialogos;
    [SerializeField] private RectTransform punto_dialogo;
    [SerializeField] private List<Transform> puntos;
    [SerializeField] private Progresion progre;
    [SerializeField] private MonoBehaviour acciones;
    [SerializeField] private List<MonoBehaviour> misiones;
    [SerializeField] private List<Dialogos> D;
    [SerializeField] private Dialogos ig, ad;

    void OnEnable()
    {
        PJ_generado = Instantiate(Personaje, posicion_inicial.position, posicion_inicial.rotation);
        // The spawned object is placed in the progression's scene rather than in the scene that
        // holds this loader.
        SceneManager.MoveGameObjectToScene(PJ_generado, SceneManager.GetSceneByBuildIndex(progre.numero_escena()));
        NPC = PJ_generado.GetComponent<NPC_Base>();
        NPC.Datos_base().Asignar_puntos(puntos);
        NPC.Datos_base().Asignar_dialogo(dialogos);
        NPC.Datos_base().Asignar_burbuja_de_dialogo(punto_dialogo);
        NPC.Datos_base().Asignar_progresion(progre);
        NPC.Asignar_acciones_hora(acciones);
        NPC.Asignar_misiones(misiones);
        foreach (MonoBehaviour mision in misiones)
        {
            // Each mission behaviour must carry an I_Acciones_mision component, which is told
            // which NPC it belongs to.
            mision.GetComponent<Interfaces_NPC.I_Acciones_mision>().Asignar_npc(NPC);
        }
        NPC.Datos_base().Asignar_dialogos_mision(D, ig, ad);
        // The dialogue lists are dropped after the handoff, so enabling this loader a second time
        // passes nulls to Asignar_dialogos_mision.
        D = null;
        ig = ad = null;
        NPC.devolver_detector_pie().Asignar_script(acciones, NPC);
        NPC.enabled = true;
    }
    public NPC_Base Devolver_npc()
    {
        return NPC;
    }
    public GameObject Debolver_objeto()
    {
        return PJ_generado;
    }
    public void Cambiar_posicion_inicial(int a)
    {
        // Only logs the point's local position; nothing is moved.
        print("posicion del punto: " + puntos[a].localPosition);
    }
    public void Cambiar_posicion_rea(Vector3 d)
    {
        // Only logs a message; d is not used.
        print("se movio punto 2");
    }
    public void Eliminar_objeto()
    {
        Destroy(gameObject);
    }
    public void cambiar_posicion_inicial(Vector3 posicion, Vector4 r)
    {
        // The Vector4 is copied straight into x, y, z and w without normalizing, so it must
        // already be a unit quaternion; (0, 0, 0, 1) gives no rotation.
        Quaternion rotacio;
        rotacio.x = r.x;
        rotacio.y = r.y;
        rotacio.z = r.z;
        rotacio.w = r.w;
        posicion_inicial.position = posicion;
        posicion_inicial.rotation = rotacio;
    }
}
