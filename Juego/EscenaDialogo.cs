// Dialogue in the game scene: inside the Rae prefab, her talk trigger (Conversar), the branch finder
// (Localizar_Rea) and her head look (rig and ParentConstraint); in the scene, a talking NPC ("NPC(Clone)",
// NPC_Base with its Datos on the head collider and NPC_te_mira turning its head) that its Progresion (NPC mode)
// spawns through Cargar_NPC, with Rez_acciones answering its lines and Rez_mision_1 switching Rae's lines on a
// choice; the automatic call zone (Llamar_jugador_automatico) and the option zones Opcion A–G.
using System.Collections.Generic;
using System.Linq;
using Cinemachine;
using TMPro;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Animations.Rigging;

namespace Juego
{
    public static partial class Escenas
    {
        static SphereCollider Disparador(string nombre, Transform padre, float radio, params System.Type[] comps)
        {
            var c = Nuevo(nombre, padre, comps.Prepend(typeof(SphereCollider)).ToArray()).GetComponent<SphereCollider>();
            c.isTrigger = true; c.radius = radio;
            return c;
        }

        static void Dialogo(GameObject rae)
        {
            var r = rae.GetComponent<Rae>();
            GameObject npc;
            using (Motor.Prefabs())
            {
                // Rae: the talk trigger, the branch finder and the head look
                Disparador("Conversar", rae.transform, 1.5f, typeof(Conversar)).GetComponent<Conversar>().Con("Control", r);
                Disparador("Localizar rama", rae.transform, 0.5f, typeof(Localizar_Rea)).GetComponent<Localizar_Rea>().Con("controlador", r);
                // (the head look that survival wired where missing is this one: shared, not doubled)
                var mira = (ParentConstraint)r.De("cabeza_controlador") ?? Pieza<ParentConstraint>("Objetivo cabeza", rae.transform);
                mira.name = "Objetivo cabeza";
                mira.transform.localPosition = new Vector3(0, 3.202f, 1.414f);
                mira.SetSource(0, new ConstraintSource());
                r.Con("cabeza_controlador", mira).Con("Cabeza", ((Rig)r.De("Cabeza") ?? Pieza<Rig>("Rig cabeza", rae.transform)).Con("m_Weight", 0f));
                rae.GetComponentInChildren<CinemachineTargetGroup>(true).m_Targets = new[] { new CinemachineTargetGroup.Target { target = rae.transform, weight = 1 }, new CinemachineTargetGroup.Target() };
                npc = PrefabNPC();
            }

            // the NPC's bubble, on its own canvas
            var lienzo = Pieza<Canvas>("Lienzo NPC", null).transform;
            var burbuja = Pieza<RectTransform>("Burbuja NPC", lienzo);
            var texto = Texto("Dialogo NPC", burbuja.transform);
            burbuja.gameObject.SetActive(false);

            // the NPC's progress (Progresion in NPC mode) turns its loader on and gives it its mission
            var inicio = Nuevo("Posicion NPC", null).transform;
            inicio.position = new Vector3(-6, 1, -10);
            var punto = Nuevo("Punto NPC", null).transform;
            punto.position = new Vector3(-6, 1, -6);
            // Rez_acciones' hour table walks to route points up to 17: the rest wait at the talk point
            var acciones = Nuevo("Acciones NPC", null, typeof(Rez_acciones)).GetComponent<Rez_acciones>();
            var opciones = "ABCDEFG".Select(l => Frases("Aldeano", "Opcion " + l, "rez fin", "", "")).ToList();
            var mision = Nuevo("Mision NPC", null, typeof(Rez_mision_1)).GetComponent<Rez_mision_1>().Con("Opciones", opciones);
            var progreso = Nuevo("Progresion NPC", null, typeof(Progresion)).GetComponent<Progresion>();
            var carga = Pieza<Cargar_NPC>("Cargar NPC", null)
                .Con("Personaje", npc).Con("posicion_inicial", inicio).Con("dialogos", texto).Con("punto_dialogo", burbuja)
                .Con("puntos", new List<Transform> { inicio, punto }.Concat(Enumerable.Range(2, 16).Select(i => Nuevo("Punto NPC " + i, punto).transform)).ToList()).Con("progre", progreso).Con("acciones", acciones)
                .Con("misiones", new List<MonoBehaviour> { mision }).Con("D", new List<Dialogos> { Frases("Aldeano", "Hola", "rez fin", "opcion", "") })
                .Con("ig", Frases("Aldeano", "Ignorado", "", "", "")).Con("ad", Frases("Aldeano", "Cuidado", "no hablara", "", ""));
            carga.enabled = false;
            progreso.Con("es_npc", true).Con("Carga", carga).Con("nombre_del_archivo", "/npc_aldeano.save").Con("id", DatosEscena("Escena_1", 1))
                .gameObject.Serializar();

            // walking in here makes Rae talk with the NPC by herself
            var llamar = Nuevo("Llamar jugador", null, typeof(BoxCollider), typeof(Llamar_jugador_automatico));
            llamar.transform.position = new Vector3(-6, 1, -20);
            llamar.transform.localScale = new Vector3(4, 3, 1);
            llamar.GetComponent<BoxCollider>().isTrigger = true;
            llamar.GetComponent<Llamar_jugador_automatico>().Con("n", carga);

            // the option zones: head colliders (layer 18) named for the branch they choose, in a row behind the talk spot
            for (int i = 0; i < 7; i++)
            {
                var zona = Nuevo("Opcion " + "ABCDEFG"[i], null, typeof(BoxCollider));
                zona.tag = "personaje/cabeza"; zona.layer = 18;
                zona.transform.position = new Vector3(-9 + i, 1, -14);
                zona.transform.localScale = new Vector3(0.8f, 2, 0.8f);
                zona.GetComponent<BoxCollider>().isTrigger = true;
            }
        }

        /// <summary>A three-line Dialogos: "texto n" in Spanish, "texto n (en)" in English, the three line actions.</summary>
        static Dialogos Frases(string nombre, string texto, params string[] acciones)
        {
            var d = Dialogo(nombre, acciones.Length);
            List<string> L(string s) => Enumerable.Range(1, acciones.Length).Select(i => texto + " " + i + s).ToList();
            return d.Con("dialogos_esp", L("")).Con("dialogos_ingles", L(" (en)")).Con("accion", acciones.ToList());
        }

        static GameObject PrefabNPC()
        {
            var g = new GameObject("NPC", typeof(Rigidbody), typeof(CapsuleCollider), typeof(Animator), typeof(NPC_Base));
            var t = g.transform;
            var n = g.GetComponent<NPC_Base>();
            g.GetComponent<Rigidbody>().isKinematic = true;
            var cabeza = Nuevo("Cabeza NPC", t).transform;
            cabeza.localPosition = new Vector3(0, 1.6f, 0);

            // the talk collider carries the NPC's Datos (what Rae's Conversar reads)
            var hablar = Disparador("Hablar", t, 1f, typeof(Datos));
            hablar.gameObject.layer = 2; hablar.gameObject.tag = "personaje/cabeza";
            var datos = hablar.GetComponent<Datos>().Con("cabeza", cabeza).Con("Quiere_hablar", true).Con("NPC", n);

            // the head look: a rig and the target its head follows; the trigger that sees Rae coming
            var objetivo = Nuevo("Objetivo cabeza NPC", t).transform;
            objetivo.localPosition = new Vector3(0, 1.6f, 1);
            Disparador("Te mira", t, 4f, typeof(NPC_te_mira)).GetComponent<NPC_te_mira>().Con("bases", n);
            g.Serializar();
            n.Con("Tipo_de_Personaje", NPC_Base.tipo_de_npc.gigente_medio).Con("Datos_principales", datos)
             .Con("Zonas_golpes", new List<Zonas_de_golpes_NPC> { Nuevo("Zona golpes NPC", t, typeof(CapsuleCollider), typeof(Zonas_de_golpes_NPC)).GetComponent<Zonas_de_golpes_NPC>() });
            n.huesos.Huesos_interior.Con("Cabeza_controlador", objetivo).Con("Cabeza", Pieza<Rig>("Rig cabeza NPC", t).Con("m_Weight", 0f))
             .Con("posicion_oricinal_cabeza", objetivo.localPosition);
            n.Estado.Con("estado_base", g.GetComponent<Animator>());
            g.Serializar();
            // the walker its hour actions send to a route point (NavMeshAgent), left in the scene when spawned
            var ia = Nuevo("IA NPC", t, typeof(UnityEngine.AI.NavMeshAgent));
            n.Estado_Mover.Agente = ia.GetComponent<UnityEngine.AI.NavMeshAgent>();
            n.Estado_Mover.Objetivo = ia.transform;
            n.Con("Objetos_a_desparentar", new List<Transform> { ia.transform });
            n.enabled = false;
            return g;
        }
    }
}
