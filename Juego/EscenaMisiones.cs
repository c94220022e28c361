// The game scene's missions, as the level would have them: Rez, an NPC that Cargar_NPC spawns for its own
// Progresion (NPC mode), with its hour and talk actions (Rez_acciones) and the fishing quest Rez_mision_1;
// the choice spots "Opcion A".."Opcion G" that Rae's Localizar_Rea touches; a fish to catch; the mission
// banner Canvaz_misiones, answering the mission events (Registrar_Scriptable_evento). Rez's Progresion
// shares the scene's zona_misiones, whose flags the scene's Progresion saves.
using System.Collections.Generic;
using System.Linq;
using Cinemachine;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Animations.Rigging;
using UnityEngine.Events;

namespace Juego
{
    public static partial class Escenas
    {
        const string ArchivoRez = "/Rez.json";

        /// <summary>Rez's dialogue sets: three lines "Linea Rez k.1".., "opcion" the action of the second; seven bubble lines.</summary>
        static Dialogos DialogoMision(string nombre, string prefijo)
        {
            List<string> L(string s) => Enumerable.Range(1, 3).Select(i => s + " " + prefijo + "." + i).ToList();
            return Dialogo(nombre, 7).Con("dialogos_esp", L("Linea")).Con("dialogos_ingles", L("Line"))
                .Con("accion", new List<string> { "", "opcion", "" });
        }

        static void Misiones(GameObject rae)
        {
            var r = rae.GetComponent<Rae>();
            var t = rae.transform;
            // Rae's talk trigger (Conversar), her choice finder (Localizar_Rea) and head look, where the prefab lacks them
            if (rae.GetComponentInChildren<Conversar>(true) == null)
            {
                var c = Nuevo("Conversar", t, typeof(SphereCollider), typeof(Conversar));
                c.GetComponent<SphereCollider>().isTrigger = true; c.GetComponent<SphereCollider>().radius = 1.5f;
                c.GetComponent<Conversar>().Con("Control", r);
            }
            if (rae.GetComponentInChildren<Localizar_Rea>(true) == null)
            {
                var l = Nuevo("Localizar Rea", t, typeof(SphereCollider), typeof(Localizar_Rea));
                l.transform.localPosition = new Vector3(0, 1.6f, 0);
                l.GetComponent<SphereCollider>().isTrigger = true; l.GetComponent<SphereCollider>().radius = 0.3f;
                l.GetComponent<Localizar_Rea>().Con("controlador", r);
            }
            if (r.De("cabeza_controlador") == null)
                r.Con("cabeza_controlador", Pieza<ParentConstraint>("Cabeza mirar", t)).Con("Cabeza", Pieza<Rig>("Rig cabeza", t));
            // the hold points that taking food reads (Rae's hands 0-1, Yukari's giant hands 2-3)
            var ctl = r.De("control");
            if (((List<BoxCollider>)ctl.De("ligaduras")).Count == 0)
                ctl.Con("ligaduras", Piezas<BoxCollider>("Ligadura", t, 4).Select(b => { b.isTrigger = true; b.enabled = b.name.EndsWith("0") || b.name.EndsWith("1"); return b; }).ToList());
            // the stored-item report that storing food shows
            if (r.De("plantilla_Informe") == null)
            {
                var informe = Nuevo("Informe", ((Canvas)r.De("plantilla")).transform);
                informe.SetActive(false);
                r.Con("plantilla_Informe", informe).Con("informacion_objeto", Texto("Informe objeto", informe.transform)).Con("cantidad", Texto("Informe cantidad", informe.transform))
                 .Con("imagen_de_objeto_seleccionado", Pieza<UnityEngine.UI.RawImage>("Informe imagen", informe.transform)).Con("Informacion_plantilla", Dialogo("Informe", 2))
                 .Con("imagenes_objetos", Enumerable.Range(0, 30).Select(i => (Texture)new Texture2D(1, 1) { name = "Objeto " + i }).ToList());
            }
            var grupo = (CinemachineTargetGroup)r.De("camaras").De("Objetos_a_mirar");
            if (grupo.m_Targets.Length < 2) grupo.m_Targets = new CinemachineTargetGroup.Target[2];

            // Rez, the prefab that Cargar_NPC spawns: its NPC_Base off until the loader hands it its data
            GameObject rez;
            using (Motor.Prefabs())
            {
                rez = Nuevo("Rez", null, typeof(Rigidbody), typeof(CapsuleCollider), typeof(Animator), typeof(NPC_Base));
                rez.Serializar();
                var npc = rez.GetComponent<NPC_Base>();
                var cabeza = Nuevo("Cabeza Rez", rez.transform, typeof(SphereCollider), typeof(Datos));
                cabeza.layer = 2; cabeza.tag = "personaje/cabeza";
                cabeza.transform.localPosition = new Vector3(0, 1.6f, 0);
                var cc = cabeza.GetComponent<SphereCollider>(); cc.isTrigger = true; cc.radius = 1.5f;
                var zona = Nuevo("Zona de golpes Rez", rez.transform, typeof(BoxCollider), typeof(Zonas_de_golpes_NPC));
                zona.GetComponent<BoxCollider>().isTrigger = true;
                zona.GetComponent<Zonas_de_golpes_NPC>().enabled = false;
                rez.Serializar();
                cabeza.GetComponent<Datos>().Con("NPC", npc).Con("cabeza", cabeza.transform).Con("Quiere_hablar", true)
                    .Con("eventos_progresion", ScriptableObject.CreateInstance<Eventos_scriptables>().Nombrar("Eventos misiones"));
                npc.Con("Tipo_de_Personaje", NPC_Base.tipo_de_npc.humano).Con("Datos_principales", cabeza.GetComponent<Datos>())
                   .Con("Zonas_golpes", new List<Zonas_de_golpes_NPC> { zona.GetComponent<Zonas_de_golpes_NPC>() })
                   .Con("id_evento", "rez pesca").Con("cantidad_comida", (sbyte)1);
                var rrb = rez.GetComponent<Rigidbody>();
                npc.Objeto_fisico.Con("impulso", rrb).Con("cuerpos", new List<Rigidbody> { rrb }).Con("Colliciones_Cuerpo", new List<Collider> { rez.GetComponent<CapsuleCollider>() });
                npc.Detectores.Con("mano", Rayos(rez.transform, 1));
                npc.huesos.Huesos_interior.Con("Cabeza_controlador", Nuevo("Controlador cabeza Rez", rez.transform).transform).Con("Cabeza", Pieza<Rig>("Rig cabeza Rez", rez.transform));
                npc.Estado.Con("estado_base", rez.GetComponent<Animator>());
                // the walker its hour actions send to a route point (NavMeshAgent), left in the scene when spawned
                var ia = Nuevo("IA Rez", rez.transform, typeof(UnityEngine.AI.NavMeshAgent));
                npc.Estado_Mover.Agente = ia.GetComponent<UnityEngine.AI.NavMeshAgent>();
                npc.Estado_Mover.Objetivo = ia.transform;
                npc.Con("Objetos_a_desparentar", new List<Transform> { ia.transform });
                npc.animo.cambiar_estado_de_animo(atributos_de_objetos.Estado_de_animo.Animo.neutro);
                npc.enabled = false;
            }

            // the scene's side: where Rez stands, its route points, its bubble, its actions and its quest
            var inicio = Nuevo("Posicion Rez", null).transform;
            inicio.position = new Vector3(-30, 1, -90);
            var puntos = Enumerable.Range(0, 18).Select(i => { var p = Nuevo("Punto Rez " + i, null).transform; p.position = new Vector3(-30 + i, 0, -85); return p; }).ToList();
            var lienzo = Pieza<Canvas>("Burbuja Rez canvas", null).transform;
            var acciones = Pieza<Rez_acciones>("Acciones Rez", null);
            var opciones = "ABCDEFG".Select((l, i) => DialogoMision("Rez opcion " + l, "Opcion " + i)).ToList();
            var mision = Pieza<Rez_mision_1>("Mision Rez", null).Con("Opciones", opciones);
            var dialogos = Enumerable.Range(0, 14).Select(i => DialogoMision("Rez", "Rez " + i)).ToList();
            var misiones = Object.FindObjectOfType<Progresion>().misiones_de_escena;
            var carga = Pieza<Cargar_NPC>("Cargar Rez", null);
            carga.enabled = false;
            var progresion = Pieza<Progresion>("Progresion Rez", null);
            progresion.Con("misiones_de_escena", misiones).Con("nombre_del_archivo", ArchivoRez).Con("es_npc", true).Con("Carga", carga)
                .Con("id", DatosEscena("Escena_1", 1)).gameObject.Serializar();
            carga.Con("Personaje", rez).Con("posicion_inicial", inicio).Con("dialogos", Texto("Dialogo Rez", lienzo)).Con("punto_dialogo", Pieza<RectTransform>("Burbuja Rez", lienzo))
                .Con("puntos", puntos).Con("progre", progresion).Con("acciones", acciones).Con("misiones", new List<MonoBehaviour> { mision })
                .Con("D", dialogos).Con("ig", Dialogo("Rez ignorado")).Con("ad", Dialogo("Rez advertencia"));
            acciones.gameObject.Serializar();

            // the choice spots: heads on layer 18 named after the option they choose
            for (int i = 0; i < 7; i++)
            {
                var o = Nuevo("Opcion " + "ABCDEFG"[i], null, typeof(BoxCollider));
                o.layer = 18; o.tag = "personaje/cabeza";
                o.transform.position = new Vector3(-30 + 4 * i, 1.5f, -100);
                o.transform.localScale = new Vector3(2, 3, 2);
                o.GetComponent<BoxCollider>().isTrigger = true;
            }

            // a fish to catch: food Rae can take (layer 18, "comida/coco") whose storing tells Rez ("rez pesca")
            var pez = Nuevo("Pescado de Rez", null, typeof(BoxCollider), typeof(Rigidbody), typeof(Comida_generica));
            pez.layer = 18; pez.tag = "comida/coco";
            pez.transform.position = new Vector3(-20, 0.5f, -90);
            var pc = pez.GetComponent<BoxCollider>(); pc.isTrigger = true; pc.layerOverridePriority = 1;
            pez.GetComponent<Rigidbody>().isKinematic = true;
            pez.Serializar();
            pez.GetComponent<Comida_generica>().Con("alimento", ComidaDato("pescado")).Con("alimento_cocido", ComidaDato("pescado cocido"))
                .Con("Objeto", pez.GetComponent<Rigidbody>()).Con("ids", new List<string> { "rez pesca" });

            // the mission banner, shown by the mission events (Concluir_mision raises 1 then 0 on listener 0)
            var banner = Nuevo("Canvaz_misiones", null, typeof(Canvas), typeof(Canvaz_misiones));
            banner.GetComponent<Canvas>().enabled = false;
            var cm = banner.GetComponent<Canvaz_misiones>().Con("plantilla", banner.GetComponent<Canvas>());
            var activar = new UnityEvent(); activar.AddListener(cm.Activar);
            Nuevo("Eventos de mision", null, typeof(Registrar_Scriptable_evento)).GetComponent<Registrar_Scriptable_evento>()
                .Con("evento", ((Datos)rez.GetComponent<NPC_Base>().De("Datos_principales")).Evento_Misiones())
                .Con("responder_Lista", new List<UnityEvent> { activar, new UnityEvent() });
        }
    }
}
