// The game scene's NPCs, as the level would have them: each one a Progresion (es_npc) with its
// loader Cargar_NPC (disabled until the Progresion loads), which spawns the NPC_Base prefab (disabled,
// data injected, then enabled) with its route points, speech bubble, hour table and mission.
// a fisherman (Rez_acciones, Rez's hour table: fishing), a guard (Humano_generico) with its alarm zone (Te_descubrieron), a
// bush to hide in (arbusto), a hand-attack zone (Cerca_tuyo) and an arm shot (Disparar), a villager
// who follows Rae (Humano_generico), a fish (pezgenerico) and a cow (Vaca_acciones); a stick and a
// rock lie about. Art is blank.
using System;
using System.Collections.Generic;
using System.Linq;
using estados_plantilla.NPC_Bases;
using TMPro;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Animations;
using UnityEngine.Animations.Rigging;

namespace Juego
{
    /// <summary>
    /// The host's part of an NPC's grab clip: the gripping hand's solid collider is out only while its grip is armed
    /// (Aderirse.activador), as the clip reaches for what it takes; at rest the hand meets nothing, its own body's senses neither.
    /// </summary>
    public class ManoNPC : MonoBehaviour
    {
        void FixedUpdate() => GetComponent<Collider>().enabled = (bool)GetComponent<Aderirse>().De("activar");
    }

    public static partial class Escenas
    {
        static void NPCs(GameObject rae)
        {
            GameObject rez, guardia, aldeano, gigante, pez, vaca;
            using (Motor.Prefabs())
            {
                // Rae's Entrar_agua: its "Fogata" branch hides her in a bush (Rae.Rea_escondida)
                if (rae.GetComponent<Entrar_agua>() == null)
                    rae.AddComponent<Entrar_agua>().Con("impulso", rae.GetComponent<Rigidbody>()).Con("estado", rae.GetComponent<Animator>())
                        .Con("seguir", rae.GetComponent<Rae>()).gameObject.Serializar();
                // her hit zone's life is her own health bar (what an NPC's blow or rock takes from)
                ((Lastimarse)rae.GetComponentInChildren<Zonas_de_golpes>().De("vida")).Con("vida", rae.GetComponent<Rae>().De("_vida"));
                rez = PrefabNPC("Pescador", NPC_Base.tipo_de_npc.humano);
                rez.GetComponent<NPC_Base>().Con("esta_pesacndo", true).Con("cantidad_comida", (sbyte)3);
                guardia = PrefabNPC("Guardia", NPC_Base.tipo_de_npc.humano);
                // the guard's alarm, two zones ahead of it (left in place on enable): the first one entered alerts it and removes both
                var alarma2 = Zona("Alarma_2", new Vector3(0, 0, 18), new Vector3(4, 3, 2), guardia.transform);
                var alarma = Zona("Alarma", new Vector3(0, 0, 14), new Vector3(4, 3, 2), guardia.transform);
                foreach (var (zona, otra) in new[] { (alarma, alarma2), (alarma2, alarma) })
                    zona.AddComponent<Te_descubrieron>().Con("r", new List<MonoBehaviour> { guardia.GetComponent<NPC_Base>() }).Con("otros_detectores", new List<GameObject> { otra });
                guardia.GetComponent<NPC_Base>().Con("Objetos_a_desparentar", new List<Transform> { guardia.GetComponent<NPC_Base>().Estado_Mover.Agente.transform, alarma.transform, alarma2.transform });
                aldeano = PrefabNPC("Aldeano", NPC_Base.tipo_de_npc.humano);
                aldeano.GetComponent<NPC_Base>().Seguir_personaje = true;
                gigante = PrefabNPC("Gigante", NPC_Base.tipo_de_npc.gigante_alto);
                gigante.GetComponent<NPC_Base>().Quiere_pelear = true;
                pez = PrefabNPC("Pez", NPC_Base.tipo_de_npc.pez);
                pez.GetComponent<Rigidbody>().useGravity = false;
                vaca = PrefabNPC("Vaca", NPC_Base.tipo_de_npc.vaca);
            }

            // the fisherman: route points named as the places Rez_acciones.Entrada knows (layer 21, tag "comida/papaya")
            Cargador(rez, typeof(Rez_acciones), new Vector3(15, 1, -80), "/npc_pescador.save",
                new[] { "dormir", "mirar", "pesca", "sentarse", "tomar arma", "casa", "aretes", "fogata" });
            Cargador(guardia, typeof(Humano_generico), new Vector3(15, 1, -30), "/npc_guardia.save", new[] { "guardia 0", "guardia 1" });
            Cargador(aldeano, typeof(Humano_generico), new Vector3(30, 1, -30), "/npc_aldeano.save", new[] { "aldeano 0", "aldeano 1" });
            Cargador(gigante, typeof(Humano_generico), new Vector3(45, 1, -60), "/npc_gigante.save", new[] { "gigante 0", "gigante 1" });
            // the giant presses itself down hard while it moves: deep ground under the NPCs' fields
            var plataforma = Zona("Suelo NPC", new Vector3(15, -10, -60), new Vector3(120, 20, 100));
            plataforma.GetComponent<BoxCollider>().isTrigger = false;
            plataforma.tag = "suelo"; plataforma.layer = 7;
            Cargador(pez, typeof(pezgenerico), new Vector3(0, 1, -60), "/npc_pez.save", new[] { "pez 0", "pez 1", "pez 2" });
            Cargador(vaca, typeof(Vaca_acciones), new Vector3(-30, 1, -60), "/npc_vaca.save", new[] { "vaca 0", "vaca 1" });

            // a bush to hide in (tag "Fogata", layer 18): Entrar_agua turns its rustling on
            var arbusto = Zona("Matorral", new Vector3(4, 1, -30), new Vector3(12, 3, 4));
            arbusto.tag = "Fogata"; arbusto.layer = 18;
            arbusto.AddComponent<AudioSource>();
            arbusto.AddComponent<arbusto>().Con("efectos", Sonidos("Sonidos arbusto", 3)).Con("efecto", arbusto.GetComponent<AudioSource>()).enabled = false;

            // a stick (taken by an NPC from collider priority 1) and a rock, loose, and a falling stone (attacking)
            Suelto("Palo_NPC", "armas/palo", Arma("palo", 1f), new Vector3(40, 0.5f, -30));
            Suelto("Roca_NPC", "armas/roca", Arma("roca", 2f), new Vector3(40, 0.5f, -40));
            Suelto("Piedra_NPC", "armas/roca", Arma("piedra", 2f), new Vector3(40, 0.5f, -45)).Con("Atacas", true);
        }

        static GameObject Zona(string nombre, Vector3 pos, Vector3 tam, Transform padre = null)
        {
            var z = Nuevo(nombre, padre, typeof(BoxCollider));
            z.transform.localPosition = pos; z.transform.localScale = tam;
            z.GetComponent<BoxCollider>().isTrigger = true;
            return z;
        }

        static Arma_generica Suelto(string nombre, string tag, Armas dato, Vector3 pos)
        {
            var a = Nuevo(nombre, null, typeof(Rigidbody), typeof(BoxCollider), typeof(ParentConstraint), typeof(Arma_generica));
            a.tag = tag; a.layer = 10;
            a.Serializar();
            a.transform.position = pos;
            var c = a.GetComponent<BoxCollider>();
            c.layerOverridePriority = 1;
            return a.GetComponent<Arma_generica>().Con("e", dato).Con("impulso", a.GetComponent<Rigidbody>()).Con("equipar", a.GetComponent<ParentConstraint>())
                .Con("golpe_base", c).Con("no_destruir", true);
        }

        /// <summary>The scene's Progresion for one NPC and its loader, with the route points, the bubble, the hour table and a mission.</summary>
        static MonoBehaviour Cargador(GameObject prefab, Type acciones, Vector3 pos, string archivo, string[] puntos)
        {
            var n = prefab.name;
            var raiz = Nuevo("NPC " + n, null).transform;
            var inicio = Nuevo("Inicio " + n, raiz).transform;
            inicio.position = pos;
            var ps = puntos.Select((p, i) =>
            {
                var t = Nuevo(p, raiz, typeof(BoxCollider)).transform;
                t.gameObject.layer = 21; t.gameObject.tag = "comida/papaya";
                t.GetComponent<BoxCollider>().isTrigger = true;
                t.position = pos + new Vector3(4 * (i % 3) - 4, 0, 6 * (i / 3) + 6);
                return t;
            }).ToList();
            var tabla = (MonoBehaviour)Nuevo("Acciones " + n, raiz, acciones).GetComponent(acciones);
            var mision = Nuevo("Mision " + n, raiz, typeof(Rez_mision_1)).GetComponent<Rez_mision_1>()
                .Con("Opciones", Enumerable.Range(0, 7).Select(i => Dialogo(n + " opcion " + i)).ToList());
            var lienzo = Nuevo("Lienzo " + n, raiz, typeof(Canvas)).transform;
            var burbuja = Pieza<RectTransform>("Burbuja " + n, lienzo);
            burbuja.position = new Vector3(0, 0, 1);
            burbuja.gameObject.SetActive(false);
            var texto = Texto("Texto " + n, burbuja);
            var escena = DatosEscena("Escena_1", 1);
            var progre = Nuevo("Progresion " + n, raiz, typeof(Progresion)).GetComponent<Progresion>();
            var carga = Nuevo("Cargar " + n, raiz, typeof(Cargar_NPC)).GetComponent<Cargar_NPC>();
            carga.Con("Personaje", prefab).Con("posicion_inicial", inicio).Con("dialogos", texto).Con("punto_dialogo", burbuja).Con("puntos", ps)
                .Con("progre", progre).Con("acciones", tabla).Con("misiones", new List<MonoBehaviour> { mision })
                .Con("D", Enumerable.Range(0, 14).Select(i => Dialogo(n + " " + i, 8)).ToList()).Con("ig", Dialogo(n + " ignorado")).Con("ad", Dialogo(n + " advertencia"))
                .enabled = false;
            var misiones = ScriptableObject.CreateInstance<zona_misiones>()
                .Con("misiones", new List<string> { "Mision " + n }).Con("mision_cumplida", new List<bool> { false });
            progre.Con("misiones_de_escena", misiones).Con("nombre_del_archivo", archivo).Con("Carga", carga).Con("es_npc", true).Con("id", escena)
                .gameObject.Serializar();
            return tabla;
        }

        /// <summary>An NPC prefab: a body with its hit zones, senses (NPC_te_mira, jugador_cerca), hands, feet, head rig,
        /// the agent it walks after (unparented on enable) and, for humans, the hand-attack and arm-shot zones.</summary>
        static GameObject PrefabNPC(string nombre, NPC_Base.tipo_de_npc tipo)
        {
            var g = new GameObject(nombre, typeof(Rigidbody), typeof(CapsuleCollider), typeof(Animator), typeof(AudioSource), typeof(ConstantForce),
                typeof(Datos), typeof(Mirar), typeof(NPC_Base));
            var t = g.transform;
            var rb = g.GetComponent<Rigidbody>();
            rb.mass = 60; rb.freezeRotation = true;
            var npc = g.GetComponent<NPC_Base>();
            var datos = g.GetComponent<Datos>();
            Transform Hijo(string n, Vector3 p, params Type[] c) { var x = Nuevo(n + " " + nombre, t, c).transform; x.localPosition = p; return x; }
            SphereCollider Esfera(string n, float radio, Vector3 p)
            {
                var s = Hijo(n, p, typeof(SphereCollider)).GetComponent<SphereCollider>();
                s.isTrigger = true; s.radius = radio;
                return s;
            }
            T Sentido<T>(string n, float radio, Vector3 p) where T : Component => Esfera(n, radio, p).gameObject.AddComponent<T>();

            var cabeza = Hijo("Cabeza", new Vector3(0, 1.6f, 0));
            var controlCabeza = Hijo("Controlador cabeza", new Vector3(0, 1.6f, 1));
            var rigCabeza = Hijo("Rig cabeza", Vector3.zero, typeof(Rig)).GetComponent<Rig>();
            rigCabeza.weight = 0;
            var interior = Hijo("Animacion", Vector3.zero, typeof(Animator)).GetComponent<Animator>();
            var manita = Hijo("Manita", new Vector3(1, 1.2f, 0.6f), typeof(BoxCollider));
            manita.GetComponent<BoxCollider>().isTrigger = true;
            var ia = Hijo("IA", Vector3.zero, typeof(NavMeshAgent));
            var agente = ia.GetComponent<NavMeshAgent>();
            agente.stoppingDistance = 0.5f;

            // hit zones: [0] the feet detector (enabled by Cargar_NPC), then the head
            var pies = Hijo("Zona pies", new Vector3(0, 0.2f, 0), typeof(BoxCollider), typeof(Zonas_de_golpes_NPC)).GetComponent<Zonas_de_golpes_NPC>();
            pies.GetComponent<BoxCollider>().size = new Vector3(0.8f, 0.4f, 0.8f);
            pies.Con("pie", true).Con("Es_detector", true).enabled = false;
            var zcab = Hijo("Zona cabeza", new Vector3(0, 1.7f, 0), typeof(BoxCollider), typeof(Zonas_de_golpes_NPC)).GetComponent<Zonas_de_golpes_NPC>();
            zcab.GetComponent<BoxCollider>().size = new Vector3(0.6f, 0.6f, 0.6f);
            zcab.Con("Cabeza", true).Con("zona_delicada", true);
            pies.Con("Otras_zonas", new List<Zonas_de_golpes_NPC> { zcab });
            zcab.Con("Otras_zonas", new List<Zonas_de_golpes_NPC> { pies });

            var mano = Hijo("Mano", new Vector3(0.5f, 1, 0.5f), typeof(Manos), typeof(Aderirse), typeof(AudioSource)).GetComponent<Manos>();
            // the rock hand (pegarse[1]) holds at Manita, where a rock is brought: a solid collider on a body the hand's motion carries
            var otraMano = Hijo("Mano izquierda", manita.localPosition, typeof(SphereCollider), typeof(Rigidbody), typeof(Aderirse), typeof(ManoNPC)).GetComponent<Aderirse>();
            otraMano.GetComponent<SphereCollider>().radius = 0.2f; otraMano.GetComponent<Rigidbody>().isKinematic = true;
            var pie = Hijo("Pie", new Vector3(0, 0.1f, 0.2f), typeof(Pies)).GetComponent<Pies>();
            var hablar = Esfera("Colision hablar", 3, new Vector3(0, 1, 0));
            var pelea = Esfera("Colision pelea", 3, new Vector3(0, 1, 0));
            pelea.enabled = false;
            var agarrar = Hijo("Agarrar", Vector3.zero, typeof(BoxCollider)).GetComponent<BoxCollider>();
            agarrar.isTrigger = true; agarrar.enabled = false;
            var sangre = Hijo("Sangre", Vector3.zero, typeof(ParticleSystem)).GetComponent<ParticleSystem>();
            var ojoL = Hijo("Ojo L", Vector3.zero, typeof(Rig)).GetComponent<Rig>();
            var ojoR = Hijo("Ojo R", Vector3.zero, typeof(Rig)).GetComponent<Rig>();
            g.Serializar();

            // senses: sight (stick pickup, chasing), nearness (bubble, bush), and for humans the attack zones
            Sentido<NPC_te_mira>("Vista", 2, new Vector3(0, 1, 0)).Con("bases", npc);
            Sentido<jugador_cerca>("Cerca", 8, new Vector3(0, 1, 0)).Con("script_base", npc);
            if (tipo == NPC_Base.tipo_de_npc.humano)
            {
                Sentido<Cerca_tuyo>("Ataque", 1.2f, new Vector3(0, 1.5f, 1.2f)).Con("Script_base", npc);
                Sentido<Disparar>("Disparo", 1.2f, new Vector3(0, 1.5f, 4)).Con("Script_base", npc);
            }
            // the extendable right arm Disparar stretches (Gancho on a jointed hand body)
            var brazo = Hijo("Brazo", new Vector3(0.6f, 1.4f, 0), typeof(Rigidbody), typeof(ConfigurableJoint), typeof(TwoBoneIKConstraint), typeof(Gancho));
            brazo.GetComponent<Rigidbody>().useGravity = false;
            var junta = brazo.GetComponent<ConfigurableJoint>();
            junta.connectedBody = rb;
            junta.xMotion = junta.yMotion = junta.zMotion = ConfigurableJointMotion.Limited;
            brazo.GetComponent<TwoBoneIKConstraint>().weight = 0;
            var brazoFis = new atributos_de_objetos.ObjetoManipulable().Con("impulso", brazo.GetComponent<Rigidbody>());
            brazo.GetComponent<Gancho>().Con("objeto", brazoFis).Con("mano", brazo.GetComponent<ConfigurableJoint>()).Con("velocidad", 5f).enabled = false;
            var puntoDerecho = Hijo("Punto derecho", new Vector3(0.6f, 1.4f, 1));

            mano.Con("Manos_atributos", Arma("mano " + nombre)).De("sonidos").Con("sonido_ambiente", mano.GetComponent<AudioSource>())
                .Con("sonido_efectos", new List<AudioSource> { mano.GetComponent<AudioSource>() }).Con("sonidos", Sonidos("Sonidos mano " + nombre));
            pie.Con("Script_principal", npc).Con("cuerpo_base", rb).Con("Pie_atributos", Arma("pie " + nombre));
            datos.Con("NPC", npc).Con("cabeza", cabeza).Con("Manita", manita).Con("Manota", manita).Con("espalda", t).Con("Manita_coll", manita.GetComponent<BoxCollider>())
                .Con("Datos_base", ScriptableObject.CreateInstance<Personaje_datos>()).Con("Quiere_hablar", true);
            g.GetComponent<Mirar>().Con("Animacion_base", g.GetComponent<Animator>());

            npc.Tipo_de_Personaje = tipo;
            npc.Direccion_original = "abajo";
            npc.animo.estado_de_animo = atributos_de_objetos.Estado_de_animo.Animo.neutro;
            npc.Objeto_fisico.Con("impulso", rb).Con("fuerza", g.GetComponent<ConstantForce>()).Con("cuerpos", new List<Rigidbody> { rb })
                .Con("Colliciones_Cuerpo", new List<Collider> { g.GetComponent<CapsuleCollider>() }).Con("velocidad_atraccion", 3f).Con("velocidad_normal", 3f);
            npc.Estado.Con("estado_base", g.GetComponent<Animator>()).Con("estado_interior", interior);
            npc.huesos.Huesos_interior.Con("Cabeza_controlador", controlCabeza).Con("Cabeza", rigCabeza).Con("posicion_oricinal_cabeza", controlCabeza.localPosition);
            npc.Estado_Mover.Agente = agente;
            npc.Estado_Mover.Objetivo = ia;
            npc.Detectores.Con("mano", Rayos(t, 1));
            npc.Con("Zonas_golpes", new List<Zonas_de_golpes_NPC> { pies, zcab }).Con("mano", new List<Manos> { mano })
                .Con("pegarse", new List<Aderirse> { mano.GetComponent<Aderirse>(), otraMano }).Con("pie", pie).Con("Datos_principales", datos)
                .Con("Mira_acciones", g.GetComponent<Mirar>()).Con("collider_hablar", hablar).Con("collider_pelea", pelea)
                .Con("Objetos_a_desparentar", new List<Transform> { ia }).Con("ojoR", ojoR).Con("ojoL", ojoL)
                .Con("sonidos_golpes", Sonidos("Golpes " + nombre, 3)).Con("golpes_recibidos", g.GetComponent<AudioSource>()).Con("sangre", sangre)
                .Con("colisiones", new List<Collider> { g.GetComponent<CapsuleCollider>() }).Con("coll_agarrar", agarrar)
                .Con("mano_derecha", brazo.GetComponent<TwoBoneIKConstraint>()).Con("punto_derecho", puntoDerecho).Con("gancho_derecho", brazo.GetComponent<Gancho>())
                .Con("fuerza_salto", 5).Con("tiempo_de_reaccion", (sbyte)2)
                .enabled = false;
            return g;
        }
    }
}
