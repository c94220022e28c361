// Combat, weapons, the extendable arm and telekinesis. Inside the Rae prefab: her four strike
// hands (palms and fingers, each its own body held to hers by a locked joint, tag "mano"), her hit
// zone's life bar and skins, Yukari's giant hands with the extendable arm (Gancho), the bracelet and the
// telekinesis hand point. In the game scene, west of the start: a training dummy (an NPC of the game,
// spawned by its loader, with a torso zone) that takes its attacking stick, a stick and a
// rock to pick up (the rock also moves by telekinesis), a tree trunk that breaks a swung stick, and a
// ceiling to reach with the arm.
using System.Collections.Generic;
using System.Linq;
using atributos_de_objetos;
using Interfaces_NPC;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Animations.Rigging;
using UnityEngine.UI;

namespace Juego
{
    public static partial class Escenas
    {
        /// <summary>West of the start, where the combat objects stand.</summary>
        public static readonly Vector3 Arena = new Vector3(-20, 0, 0);

        static void Combate(GameObject rae)
        {
            using (Motor.Prefabs()) CombateRae(rae);
            CombateMundo();
        }

        static Armas ArmaDato(string id, float poder, sbyte tiempo) => Arma(id, poder, 1, tiempo);

        static void CombateRae(GameObject g)
        {
            var t = g.transform;
            var r = g.GetComponent<Rae>();
            var rb = g.GetComponent<Rigidbody>();
            var ctl = r.De("control");
            var h = ((Canvas)r.De("plantilla")).transform;
            var ps = (pausa)ctl.De("Pausa");
            // her body's weight: the strikes' forces (200 to 2000 N) are a lunge of a step, not of metres
            rb.mass = 10;

            // the strike hands: [0] right fingers, [1] left palm, [2] right palm, [3] left fingers (Rae.Desmartillar)
            var manos = (List<Manos>)r.De("Manos_golpes");
            var puntos = new[] { new Vector3(0.35f, 0.3f, 0.9f), new Vector3(-0.35f, 0.3f, 0.8f), new Vector3(0.35f, 0.3f, 0.8f), new Vector3(-0.35f, 0.3f, 0.9f) };
            for (int i = 2; i < 4; i++)
            {
                var m = Nuevo(i == 2 ? "Palma derecha" : "Dedos izquierda", t, typeof(SphereCollider), typeof(Manos)).GetComponent<Manos>();
                m.Con("Manos_atributos", manos[0].De("Manos_atributos")).Con("Es_derecho", i == 2).Con("sonidos", manos[0].De("sonidos"));
                manos.Add(m);
            }
            for (int i = 0; i < 4; i++)
            {
                var m = manos[i].gameObject;
                m.tag = "mano"; m.layer = 6;
                m.transform.localPosition = puntos[i];
                m.GetComponent<SphereCollider>().radius = 0.15f;
                var mb = m.GetComponent<Rigidbody>() ?? m.AddComponent<Rigidbody>();
                mb.useGravity = false;
                var j = m.AddComponent<ConfigurableJoint>();
                j.connectedBody = rb;
                j.xMotion = j.yMotion = j.zMotion = ConfigurableJointMotion.Locked;
            }
            manos[0].Con("Manos_atributos", ArmaDato("mano chica", 0.1f, 5));
            for (int i = 1; i < 4; i++) manos[i].Con("Manos_atributos", manos[0].De("Manos_atributos"));

            // the bindings: [0] [1] Rae's hands, [2] [3] Yukari's giant hands (the shared set); a weapon is held at the right one (Datos' manita)
            var gigantes = ManosGigantes(g);
            var ligaduras = (List<BoxCollider>)ctl.De("ligaduras");
            // the extendable arm: Yukari's right giant hand on its joint, reaching at speed 5
            var gancho = gigantes[0].GetComponent<Gancho>() ?? gigantes[0].AddComponent<Gancho>().Con("mano", gigantes[0].GetComponent<ConfigurableJoint>()).Con("velocidad", 5f);
            gancho.Con("objeto", new ObjetoManipulable().Con("impulso", gigantes[0].GetComponent<Rigidbody>()));
            ((Datos)r.De("Datos_rae")).Con("Manita", ligaduras[1].transform).Con("Manota", ligaduras[2].transform)
                .Con("Manita_coll", ligaduras[1]).Con("Datos_base", ScriptableObject.CreateInstance<Personaje_datos>().Nombrar("Datos Rae"));

            // the bracelet (the worn one pausa shows, in the giant hands' set) and telekinesis: the point the object is pulled to, the arm rig
            var punto = Nuevo("Punto telequinesis", t).transform;
            punto.localPosition = new Vector3(0, 1.5f, 3f);
            r.Con("punto_a_controlar", punto).Con("mano_controlador_derecho", Nuevo("Control mano derecha", t).transform)
             .Con("brazo_derecho", Pieza<Rig>("Brazo derecho", t));
            ctl.Con("gancho_derecho", gancho);

            // Yukari within reach (her "amigo" trigger, layer 13, inside Rae's talk detector: Conversar) lets Rae take her
            // to the head (combate/coger_amigo), which brings the fight mode (combate/activar_modo_pelea: the giant hands)
            if (g.GetComponentInChildren<Conversar>(true) == null)
            {
                var oido = Pieza<SphereCollider>("Detector conversacion", t);
                oido.isTrigger = true; oido.radius = 2;
                oido.gameObject.AddComponent<Conversar>().Con("Control", r);
            }
            var yuka = (Yukari)r.De("yuka_amigo");
            var amigo = Pieza<SphereCollider>("Amigo", yuka.transform);
            amigo.isTrigger = true; amigo.radius = 0.3f; amigo.gameObject.layer = 13; amigo.tag = "amigo";
            var grupo = (Cinemachine.CinemachineTargetGroup)r.De("camaras").De("Objetos_a_mirar");
            if (grupo.m_Targets.Length < 2)
                grupo.m_Targets = new[] { new Cinemachine.CinemachineTargetGroup.Target { weight = 1 }, new Cinemachine.CinemachineTargetGroup.Target { target = t.Find("Cabeza"), weight = 1 } };
            if (r.De("Cabeza") == null) r.Con("Cabeza", Pieza<Rig>("Rig cabeza", t));
            if (r.De("cabeza_controlador") == null) r.Con("cabeza_controlador", Pieza<ParentConstraint>("Mira cabeza", t));

            // the aim: ray 1 from the head ahead (what the arm can reach), ray 3 the aimed point; grab layers only
            var rayos = (List<Detectores.Rayo_generico>)r.De("detectores").De("mano");
            Detectores.Rayo_generico Mira() => new Detectores.Rayo_generico().Con("distancia", (sbyte)30).Con("direccion", Vector3.forward)
                .Con("Punto", t.Find("Cabeza")).Con("ignorar_capa", (LayerMask)((1 << 8) | (1 << 10) | (1 << 18) | (1 << 21)));
            rayos[1] = Mira();
            while (rayos.Count < 4) rayos.Add(Mira());

            // her hit zone: the life bar it lowers and the skins a hit puts on
            var zona = ((List<Zonas_de_golpes>)ctl.De("Z_Golpes"))[0];
            // Rae's solid parts are on her layer (6), which the NPC zones' blast (Explocion_zona) passes over; her trigger
            // detectors (talk, reach) keep their own layer, or Yukari leaving them would count as leaving Rae
            foreach (var c in g.GetComponentsInChildren<Collider>(true))
                if (c.attachedRigidbody == rb && !c.isTrigger) c.gameObject.layer = 6;
            zona.De("vida").Con("vida", r.De("_vida"));
            zona.Con("piel", new Material((Shader)null) { name = "Piel" })
                .Con("pieles", Enumerable.Range(0, 4).Select(i => new Texture2D(4, 4) { name = "Piel " + i }).ToList());
        }

        /// <summary>A weapon lying in the world (layer 10): its solid body (priority 0) and the reach Rae senses (a trigger, priority 1).</summary>
        static Arma_generica ArmaSuelta(string nombre, string etiqueta, Armas datos, Vector3 pos, Vector3 tamano, GameObject rota)
        {
            var g = Nuevo(nombre, null, typeof(Rigidbody), typeof(BoxCollider), typeof(SphereCollider), typeof(ParentConstraint), typeof(Arma_generica));
            g.tag = etiqueta; g.layer = 10;
            g.transform.position = pos;
            var caja = g.GetComponent<BoxCollider>(); caja.size = tamano;
            var alcance = g.GetComponent<SphereCollider>(); alcance.isTrigger = true; alcance.radius = 1.5f; alcance.layerOverridePriority = 1;
            g.Serializar();
            return g.GetComponent<Arma_generica>().Con("e", datos).Con("impulso", g.GetComponent<Rigidbody>()).Con("equipar", g.GetComponent<ParentConstraint>())
                .Con("golpe_base", caja).Con("colicionadores", new List<Collider> { caja }).Con("arma_rota", rota).Con("desparentarse", false);
        }

        static void CombateMundo()
        {
            // the broken pieces a weapon leaves: they go through the ground after Armas.tiempo - 1 s and are gone after another Armas.tiempo
            var palo = ArmaDato("palo", 0.15f, 3);
            GameObject rota;
            using (Motor.Prefabs())
            {
                rota = Nuevo("Palo roto", null, typeof(Rigidbody), typeof(Destruir_objetos));
                rota.GetComponent<Rigidbody>().mass = 5;
                var piezas = Enumerable.Range(0, 2).Select(i => Pieza<MeshCollider>("Pieza " + i, rota.transform)).ToList();
                foreach (var p in piezas) { p.transform.localScale = Vector3.one * 0.2f; p.transform.localPosition = new Vector3(0, 0, p == piezas[0] ? 0.15f : -0.15f); }
                rota.GetComponent<Destruir_objetos>().Con("funciones", palo).Con("colicionadores", piezas);
            }
            // a stick to pick up, a rock to take and throw or move by telekinesis (with the bracelet)
            // (a stick is light and slow to fall: drag 10)
            ArmaSuelta("Palo suelto", "armas/palo", palo, Arena + new Vector3(5.65f, 0.1f, -1.3f), new Vector3(0.1f, 0.1f, 0.5f), rota).obtener_impulso().drag = 10;
            var roca = ArmaSuelta("Roca", "armas/roca", ArmaDato("roca", 0.3f, 3), Arena + new Vector3(-8, 0.2f, -1.2f), Vector3.one * 0.4f, null);
            ((Collider)roca.De("golpe_base")).layerOverridePriority = 1;   // the solid rock a hand's grip joins (Aderirse)
            var tq = roca.gameObject.AddComponent<Telequinesis>().Con("impulso", roca.obtener_impulso()).Con("fuerza", (sbyte)10).Con("arma", roca).Con("punto", roca.transform);
            roca.gameObject.Serializar();
            tq.enabled = false;
            // a tree trunk (layer 21, "palma", priority 1): a stick swung at it breaks
            var tronco = Pieza<BoxCollider>("Tronco", null);
            tronco.gameObject.layer = 21; tronco.tag = "palma"; tronco.layerOverridePriority = 1;
            tronco.transform.position = Arena + new Vector3(9.4f, 1, -2.3f); tronco.size = new Vector3(0.6f, 2, 0.6f);
            // a ceiling beam ahead and above for the arm (tag "sujetarse/techo", layer 8)
            var techo = Pieza<BoxCollider>("Techo", null);
            techo.gameObject.layer = 8; techo.tag = "sujetarse/techo";
            techo.transform.position = Arena + new Vector3(12, 2.6f, -4); techo.size = new Vector3(2, 0.4f, 0.4f);

            // the training dummy: an NPC of the game (NPC_Base from its loader) that fights from the start (its zones vulnerable), with a
            // torso zone wider than its body (humano: 0.5; torso: 10), no hand attack or arm shot, standing (kinematic, its route points
            // where it stands) and holding its stick low at its side
            GameObject muneco;
            using (Motor.Prefabs())
            {
                muneco = PrefabNPC("Muneco", NPC_Base.tipo_de_npc.humano);
                foreach (var n in new[] { "Ataque Muneco", "Disparo Muneco" }) muneco.transform.Find(n).gameObject.SetActive(false);
                var npc = muneco.GetComponent<NPC_Base>();
                npc.Quiere_pelear = true;
                muneco.GetComponent<Rigidbody>().isKinematic = true;
                muneco.transform.Find("Manita Muneco").localPosition = new Vector3(1.8f, 0.2f, 0.6f);
                var torso = Nuevo("Torso", muneco.transform, typeof(BoxCollider), typeof(Zonas_de_golpes_NPC));
                torso.transform.localScale = new Vector3(1.2f, 2f, 1.2f);
                ((List<Zonas_de_golpes_NPC>)npc.De("Zonas_golpes")).Add(torso.GetComponent<Zonas_de_golpes_NPC>().Con("torzo", true).Con("Tipo", Zonas_de_golpes_NPC.tipo_de_Personaje.humano));
                muneco.Serializar();
            }
            var lugar = Arena + new Vector3(0, 1, -1.9f);
            Cargador(muneco, typeof(Humano_generico), lugar, "/npc_muneco.save", new[] { "muneco 0", "muneco 1" });
            foreach (var n in new[] { "muneco 0", "muneco 1" }) GameObject.Find(n).transform.position = lugar;
            PaloMuneco(lugar + new Vector3(0.8f, -0.5f, 0), ArmaDato("palo pesado", 0.7f, 3));
        }

        /// <summary>The dummy's stick, lying by it where it sees and takes it (priority 1), swinging (Atacas) once held.</summary>
        static Arma_generica PaloMuneco(Vector3 pos, Armas datos)
        {
            var g = Nuevo("Palo muneco", null, typeof(Rigidbody), typeof(BoxCollider), typeof(ParentConstraint), typeof(Arma_generica));
            g.tag = "armas/palo"; g.layer = 10;
            g.transform.position = pos;
            var c = g.GetComponent<BoxCollider>(); c.size = new Vector3(0.2f, 0.2f, 1.2f); c.layerOverridePriority = 1;
            // the collider a held NPC weapon strikes with (Activar_tipo_collider swaps it in for the one it lies with)
            var golpe = g.AddComponent<BoxCollider>(); golpe.size = c.size; golpe.enabled = false;
            g.Serializar();
            return g.GetComponent<Arma_generica>().Con("e", datos).Con("impulso", g.GetComponent<Rigidbody>()).Con("golpe_base", c).Con("Ignorar_npc", golpe)
                .Con("equipar", g.GetComponent<ParentConstraint>()).Con("Atacas", true).Con("desparentarse", false).Con("no_destruir", true);
        }
    }
}
