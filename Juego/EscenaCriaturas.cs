// The game scene's named NPCs and creatures, north-east of the start: the family Mama, Papi and
// Rez_dia (each its own hour table from Sistema_de_dia_noche, a head that turns to Rae in reach, a walking
// agent and the route points its code names), Mary (follows Rae, picks up rocks, answers Rae's group
// order), a Yuka without armour (Yuka_sola), the chaser Perseguidor (Inteligencia_prueba) and the ML agent
// Agente_ml (Aprendisaje_base). The tree guard Yuka of the plants (EscenaPlantas) gets its armour's fight
// wiring here. Art is blank.
using System;
using System.Collections.Generic;
using System.Linq;
using Unity.MLAgents;
using Unity.MLAgents.Policies;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Animations;
using UnityEngine.Animations.Rigging;

namespace Juego
{
    public static partial class Escenas
    {
        /// <summary>
        /// Builds the creatures in a fixed order: each family member comes from Familiar and is
        /// then wired into its own script, Mary, Yuka_sola, the chaser and the ML agent are built
        /// by hand, and last the guard Yuka and its armour are found among the existing objects and
        /// wired together.
        /// </summary>
        static void Criaturas(GameObject rae)
        {
            // ---- the family: the mood names the hours they walk at
            var mama = Familiar("Mama", typeof(Mama), new Vector3(60, 1, 60), new[] { "Mama sentarse fogata", "Mama Dormir", "Mama sentarse", "Recoger fruta" });
            // Familiar added the script type it was given, typeof(Mama) here, so GetComponent
            // finds it. The chained Con calls pass Familiar's parts under the slot names this
            // script uses; Papi and Rez use other names for the same parts (Agente, estado,
            // Rez_datos, Impulso).
            var m = mama.g.GetComponent<Mama>();
            m.Con("Datos_base", mama.datos).Con("impulso", mama.fisica).Con("Agente_base", mama.agentes).Con("Estados", mama.anim).Con("huesos", mama.huesos);
            m.animo.estado_de_animo = atributos_de_objetos.Estado_de_animo.Animo.feliz;
            // The feet detector is linked back to the person's script only after that script has
            // been wired.
            mama.pie.Con("script_base", m);

            var papi = Familiar("Papi", typeof(Papi), new Vector3(70, 1, 60), new[] { "papa casa", "papa arbol", "papa fogata", "papa pescar" });
            var p = papi.g.GetComponent<Papi>();
            p.Con("Datos_base", papi.datos).Con("impulso", papi.fisica).Con("Agente", papi.agentes).Con("estado", papi.anim).Con("huesos", papi.huesos);
            p.animo.estado_de_animo = atributos_de_objetos.Estado_de_animo.Animo.neutro;
            papi.pie.Con("script_base", p);

            var rez = Familiar("Rez_dia", typeof(Rez), new Vector3(80, 1, 60), new[] { "Rez almuerzo", "Rez levantarse", "Rez fogata", "Punto 3 espera", "Punto 4 pescar", "Punto 4 pescar 1", "punto tomar arma", "Rez irse" });
            var r = rez.g.GetComponent<Rez>();
            r.Con("Rez_datos", rez.datos).Con("Impulso", rez.fisica).Con("Agente_base", rez.agentes).Con("estado", rez.anim).Con("huesos", rez.huesos)
             .Con("pegarse", new List<Aderirse> { rez.mano, rez.mano });
            r.animo.estado_de_animo = atributos_de_objetos.Estado_de_animo.Animo.feliz;
            rez.pie.Con("script_base", r);

            // ---- Mary: follows Rae once she has met her, picks up the rocks she comes across, answers Rae's group order
            var mary = Nuevo("Mary", null, typeof(Rigidbody), typeof(CapsuleCollider), typeof(Animator), typeof(Datos), typeof(Mary_conversacion_1), typeof(Mary));
            mary.transform.position = new Vector3(60, 1, 80);
            var mrb = mary.GetComponent<Rigidbody>();
            // freezeRotation keeps the capsule upright when physics pushes it.
            mrb.mass = 40; mrb.freezeRotation = true;
            // Creates a child named after Mary and placed relative to her; DeMary("Cabeza", (0,
            // 1.5, 0)) gives "Cabeza Mary" 1.5 m above her origin.
            Transform DeMary(string n, Vector3 lp, params Type[] c) { var x = Nuevo(n + " Mary", mary.transform, c).transform; x.localPosition = lp; return x; }
            var malcance = DeMary("Alcance", new Vector3(0, 1, 0), typeof(SphereCollider)).GetComponent<SphereCollider>();
            malcance.isTrigger = true; malcance.radius = 3;
            var mcabeza = DeMary("Cabeza", new Vector3(0, 1.5f, 0));
            // The head controller sits 1 m in front of the head; its starting localPosition (0,
            // 1.5, 1) is stored below as posicion_oricinal_cabeza.
            var mcontrol = DeMary("Controlador cabeza", new Vector3(0, 1.5f, 1));
            var mrig = DeMary("Rig cabeza", Vector3.zero, typeof(Rig)).GetComponent<Rig>();
            // The head rig and both eye rigs start with a weight of 0, so none of them bends the
            // pose at first.
            mrig.weight = 0;
            var ojoR = DeMary("Ojo R", Vector3.zero, typeof(Rig)).GetComponent<Rig>();
            var ojoL = DeMary("Ojo L", Vector3.zero, typeof(Rig)).GetComponent<Rig>();
            ojoR.weight = ojoL.weight = 0;
            var mmano = DeMary("Mano", new Vector3(0.8f, 1, 0.5f), typeof(SphereCollider), typeof(Rigidbody), typeof(Aderirse), typeof(ManoNPC)).GetComponent<Aderirse>();
            mmano.GetComponent<SphereCollider>().radius = 0.25f; mmano.GetComponent<Rigidbody>().isKinematic = true;   // her hand: solid, carried by her
            var minterior = DeMary("Animacion", Vector3.zero, typeof(Animator)).GetComponent<Animator>();
            // The agent is a root object placed at Mary's position, so it is not moved along with
            // her transform the way a child would be.
            var mia = Nuevo("IA Mary", null, typeof(NavMeshAgent));
            mia.transform.position = mary.transform.position;
            mia.GetComponent<NavMeshAgent>().speed = 3;
            // Speed is set before the agent is disabled, so the value is already in place whenever
            // the agent is turned on.
            mia.GetComponent<NavMeshAgent>().enabled = false;
            // Serializar runs after every component and child has been added and before the Con
            // wiring; the family, Yuka_sola and the armour follow the same order.
            mary.Serializar();
            var my = mary.GetComponent<Mary>();
            my.tipo_de_seguir = Mary.tipo_seguir.IA;
            my.huesos = new Huesos { Huesos_interior = new Sistema_de_huesos { Cabeza_controlador = mcontrol, Cabeza = mrig, posicion_oricinal_cabeza = mcontrol.localPosition } };
            // The (sbyte) cast makes velocidad an sbyte. Estados pairs Mary's outer Animator with
            // the inner Animator on her "Animacion" child.
            my.Con("Impulso", new atributos_de_objetos.ObjetoManipulable().Con("impulso", mrb).Con("cuerpos", new List<Rigidbody> { mrb }))
              .Con("Moverse_X_IA", new Movimientos_ia.Ia_moverse().Con("Ia_punto", mia.transform).Con("velocidad", (sbyte)1)
                   .Con("Agente_principal", new Agentes_atributos.Agentes().Con("Agente_base", mia.GetComponent<NavMeshAgent>())))
              .Con("Estados", new animaciones_base.Animaciones_automaticas().Con("estado_base", mary.GetComponent<Animator>()).Con("estado_interior", minterior))
              .Con("seguir_personaje", true).Con("tomar_roca", true).Con("Direccion", "abajo").Con("I_Acciones", mary.GetComponent<Mary_conversacion_1>())
              .Con("Datos_base", mary.GetComponent<Datos>().Con("cabeza", mcabeza).Con("Manita", mmano.transform).Con("Datos_base", ScriptableObject.CreateInstance<Personaje_datos>()))
              .Con("ojoR", ojoR).Con("ojoL", ojoL);
            // The Levantar member gets Mary's hand as pegarse, so lifting uses the same Aderirse
            // that Datos knows as Manita.
            my.De("Levantar").Con("pegarse", mmano);
            // This closes a two-way link: Mary holds the conversation as I_Acciones, and the
            // conversation holds Mary as Funciones_base.
            mary.GetComponent<Mary_conversacion_1>().Con("Funciones_base", my);
            // a rock on her way
            Suelto("Roca_Mary", "armas/roca", Arma("roca mary", 2f), new Vector3(58.5f, 0.2f, 47)).transform.localScale = Vector3.one * 0.3f;

            // ---- a Yuka without armour: defenceless, only pushed about when Rae comes
            var sola = Nuevo("Yuka_sola", null, typeof(Rigidbody), typeof(SphereCollider), typeof(ConstantForce), typeof(Datos), typeof(AudioSource), typeof(Yuka));
            sola.transform.position = new Vector3(90, 0.5f, 80);
            var srb = sola.GetComponent<Rigidbody>();
            var salcance = Nuevo("Alcance Yuka_sola", sola.transform, typeof(SphereCollider)).GetComponent<SphereCollider>();
            salcance.isTrigger = true; salcance.radius = 2;
            sola.Serializar();
            var sy = sola.GetComponent<Yuka>().Con("Datos_base", sola.GetComponent<Datos>()).Con("direccion", "abajo").Con("sonidos", sola.GetComponent<AudioSource>());
            // The Yuka's Impulso member moves its one Rigidbody and holds its ConstantForce, with
            // a normal speed of 2.
            sy.De("Impulso").Con("impulso", srb).Con("cuerpos", new List<Rigidbody> { srb }).Con("fuerza", sola.GetComponent<ConstantForce>()).Con("velocidad_normal", 2f);

            // ---- the chaser: its agent and script wait off until Rae enters its trigger
            var chaser = Nuevo("Perseguidor", null, typeof(SphereCollider), typeof(NavMeshAgent), typeof(Inteligencia_prueba));
            chaser.transform.position = new Vector3(80, 0.5f, 80);
            var ccoll = chaser.GetComponent<SphereCollider>();
            ccoll.isTrigger = true; ccoll.radius = 4;
            var cagente = chaser.GetComponent<NavMeshAgent>();
            cagente.speed = 2; cagente.enabled = false;
            // Con returns the Inteligencia_prueba, so the closing enabled = false turns the script
            // off, not the GameObject.
            chaser.GetComponent<Inteligencia_prueba>().Con("AI", cagente).Con("coll_base", ccoll).enabled = false;

            // ---- the ML agent: a decision every 5 steps, no trainer (its heuristic acts)
            var ml = Nuevo("Agente_ml", null, typeof(Rigidbody), typeof(BoxCollider), typeof(BehaviorParameters), typeof(DecisionRequester), typeof(Aprendisaje_base));
            ml.transform.position = new Vector3(90, 0.5f, 60);
            // Only the Rigidbody is wired here; the BehaviorParameters and DecisionRequester keep
            // their defaults.
            ml.GetComponent<Aprendisaje_base>().Con("impulso", ml.GetComponent<Rigidbody>());

            // ---- the tree guard Yuka (EscenaPlantas) and its armour, as the prefab has them: the armour (Mini_armadura) stands
            // by with its script off; the Yuka (layer 21) that the tree calls walks into it, is held by it (ParentConstraint) and
            // it chases Rae, its foot hurting; when its life ends the Yuka lets go, flees to its point and is gone 8 s later
            var guardian = Motor.Todos(true).First(o => o.name == "Yuka");
            var armadura = Motor.Todos(true).First(o => o.name == "Armadura yuka");
            // Layer 21 is also used for the family's route points and for the armour.
            guardian.layer = 21;
            var galcance = Nuevo("Alcance yuka", guardian.transform, typeof(SphereCollider)).GetComponent<SphereCollider>();
            galcance.isTrigger = true; galcance.radius = 3;
            var sujecion = guardian.AddComponent<ParentConstraint>();
            // Source 0 is the armour at full weight; the constraint goes to the Yuka as
            // usar_armadura, which is how the armour can hold it.
            sujecion.SetSource(0, new ConstraintSource { sourceTransform = armadura.transform, weight = 1 });
            var huida = Nuevo("Huida yuka", null).transform;
            // The flee point is a separate root object, so it stays at (-16, 0.5, -45) wherever
            // the Yuka goes.
            huida.position = new Vector3(-16, 0.5f, -45);
            guardian.GetComponent<Yuka>().Con("usar_armadura", sujecion).Con("colicion_base", guardian.GetComponent<SphereCollider>())
                .Con("colisiones", new List<Collider>()).Con("Punto_objetivo", huida);
            var arb = armadura.AddComponent<Rigidbody>();
            // Without gravity the armour floats, and a drag of 5 quickly slows what its
            // ConstantForce or a blow gives its 10 kg body.
            arb.useGravity = false; arb.mass = 10; arb.drag = 5;
            var acuerpo = armadura.AddComponent<BoxCollider>();
            acuerpo.size = new Vector3(1.4f, 1.4f, 1.4f);
            var adetector = armadura.AddComponent<SphereCollider>();
            // The 1.2 m trigger sphere is the armour's detector (coliciones_detectoras below) and
            // is kept apart from the solid 1.4 m box.
            adetector.isTrigger = true; adetector.radius = 1.2f;
            var afuerza = armadura.AddComponent<ConstantForce>();
            // The force starts off, so nothing pushes the armour while it stands by.
            afuerza.enabled = false;
            var voz = armadura.AddComponent<AudioSource>();
            // There are two sources: voz for the armour's voice, and golpes, which the Pies also
            // gets as pisadas, so footsteps and blows share one source.
            var golpes = armadura.AddComponent<AudioSource>();
            var piel = armadura.AddComponent<SkinnedMeshRenderer>();
            // its foot is its body: a blow of the foot's power where it strikes Rae (layer 21, tag "mano", priority 1)
            var apie = armadura.AddComponent<Pies>();
            armadura.layer = 21; armadura.tag = "mano";
            acuerpo.layerOverridePriority = 1;
            var azona = Nuevo("Zona armadura", armadura.transform, typeof(BoxCollider), typeof(Zonas_de_golpes_NPC)).GetComponent<Zonas_de_golpes_NPC>();
            // The 1.6 m hit-zone box is 0.1 m larger than the 1.4 m body box on every side, so it
            // encloses it.
            azona.GetComponent<BoxCollider>().size = new Vector3(1.6f, 1.6f, 1.6f);
            azona.GetComponent<BoxCollider>().layerOverridePriority = 1; azona.tag = "mano";
            armadura.Serializar();
            azona.Con("Tipo", Zonas_de_golpes_NPC.tipo_de_Personaje.armadura).Con("torzo", true);
            // Armaduya_yuka is never added here; it is read from the armour as found in the scene.
            apie.Con("cuerpo_base", arb).Con("pisadas", golpes).Con("sonidos", Sonidos("Pisadas armadura", 12)).Con("Pie_atributos", Arma("pie armadura", 0.2f)).Con("Script_principal", armadura.GetComponent<Armaduya_yuka>());
            var arm = armadura.GetComponent<Armaduya_yuka>();
            // The armour gets the guard's Yuka and the guard's Datos, so both work from one Datos.
            arm.Con("yuja_base", guardian.GetComponent<Yuka>()).Con("direccion", "abajo").Con("fuerza", afuerza).Con("pie", apie)
               .Con("zonas", new List<Zonas_de_golpes_NPC> { azona }).Con("voz_armadura", voz).Con("golpes_sonido", golpes).Con("sonidos", Sonidos("Sonidos armadura", 3))
               .Con("textura", new Material((Shader)null) { name = "Armadura" }).Con("material_armadura", piel).Con("colision_base", acuerpo)
               .Con("coliciones_detectoras", new List<Collider> { adetector }).Con("Datos_base", guardian.GetComponent<Datos>());
            arm.De("Impulso").Con("impulso", arb).Con("cuerpos", new List<Rigidbody> { arb }).Con("fuerza", afuerza).Con("velocidad_atraccion", 1f).Con("velocidad_normal", 1f);
            // The script is disabled before the object is activated, so activating the object does
            // not call its OnEnable or Update.
            arm.enabled = false;
            armadura.SetActive(true);
        }

        /// <summary>
        /// Holds what Familiar builds, so the caller can hand each part to its own script under
        /// that script's own slot names.
        /// </summary>
        class Cuerpo
        {
            public GameObject g; public Datos datos; public atributos_de_objetos.ObjetoManipulable fisica; public Agentes_atributos.Agentes agentes;
            public animaciones_base.Animaciones_automaticas anim; public Huesos huesos; public Zonas_de_golpes_NPC pie; public Aderirse mano;
        }

        /// <summary>A person of the family: body, reach (a trigger of 4 m), head rig, a hand, the feet that find the route
        /// points (Zonas_de_golpes_NPC, pie detector), the walking agent (its own root object) and the route points.</summary>
        static Cuerpo Familiar(string nombre, Type tipo, Vector3 pos, string[] puntos)
        {
            // tipo is the person's script, added together with the body parts.
            var g = Nuevo(nombre, null, typeof(Rigidbody), typeof(CapsuleCollider), typeof(Animator), typeof(Datos), tipo);
            g.transform.position = pos;
            var rb = g.GetComponent<Rigidbody>();
            rb.mass = 60; rb.freezeRotation = true;
            // Creates a named child placed relative to the body; with nombre "Papi", Hijo("Mano",
            // …) gives "Mano Papi".
            Transform Hijo(string n, Vector3 lp, params Type[] c) { var x = Nuevo(n + " " + nombre, g.transform, c).transform; x.localPosition = lp; return x; }
            var alcance = Hijo("Alcance", new Vector3(0, 1, 0), typeof(SphereCollider)).GetComponent<SphereCollider>();
            alcance.isTrigger = true; alcance.radius = 4;
            var cabeza = Hijo("Cabeza", new Vector3(0, 1.6f, 0));
            var control = Hijo("Controlador cabeza", new Vector3(0, 1.6f, 1));
            var rig = Hijo("Rig cabeza", Vector3.zero, typeof(Rig)).GetComponent<Rig>();
            rig.weight = 0;
            var mano = Hijo("Mano", new Vector3(0.5f, 1, 0.5f), typeof(Aderirse)).GetComponent<Aderirse>();
            var pie = Hijo("Pies", new Vector3(0, -0.8f, 0), typeof(BoxCollider), typeof(Zonas_de_golpes_NPC)).GetComponent<Zonas_de_golpes_NPC>();
            pie.GetComponent<BoxCollider>().size = new Vector3(0.8f, 0.4f, 0.8f);
            // Unlike Mary's agent, this one is left enabled.
            var ia = Nuevo("IA " + nombre, null, typeof(NavMeshAgent));
            ia.transform.position = pos;
            ia.GetComponent<NavMeshAgent>().speed = 3;
            // The route points alternate sides and advance 4 m each. For Mama at (60, 1, 60): i =
            // 0 gives (52, 0.5, 66), i = 1 gives (68, 0.5, 70) and i = 2 gives (52, 0.5, 74);
            // Rez's eighth point, i = 7, is (88, 0.5, 94).
            var ps = puntos.Select((n, i) =>
            {
                var t = Nuevo(n, null, typeof(BoxCollider)).transform;
                // Each point is a trigger on layer 21 tagged "comida/papaya"; the feet detector
                // finds it there.
                t.gameObject.layer = 21; t.gameObject.tag = "comida/papaya";
                t.GetComponent<BoxCollider>().isTrigger = true;
                t.position = pos + new Vector3(8 * (i % 2 == 0 ? -1 : 1), -0.5f, 6 + 4 * i);
                return t;
            }).ToList();
            g.Serializar();
            // The feet are marked both as a foot and as a detector.
            pie.Con("pie", true).Con("Es_detector", true);
            var c = new Cuerpo { g = g, pie = pie, mano = mano };
            // The points keep the order of the given names, so index i of puntos is the i-th name.
            c.datos = g.GetComponent<Datos>().Con("cabeza", cabeza).Con("puntos", ps).Con("Manita", mano.transform).Con("Datos_base", ScriptableObject.CreateInstance<Personaje_datos>());
            c.fisica = new atributos_de_objetos.ObjetoManipulable().Con("impulso", rb).Con("cuerpos", new List<Rigidbody> { rb }).Con("velocidad_atraccion", 2f).Con("velocidad_normal", 2f);
            c.agentes = new Agentes_atributos.Agentes().Con("Agente_base", ia.GetComponent<NavMeshAgent>());
            c.anim = new animaciones_base.Animaciones_automaticas().Con("estado_base", g.GetComponent<Animator>());
            // posicion_oricinal_cabeza keeps the controller's build-time local position, (0, 1.6,
            // 1).
            c.huesos = new Huesos { Huesos_interior = new Sistema_de_huesos { Cabeza_controlador = control, Cabeza = rig, posicion_oricinal_cabeza = control.localPosition } };
            return c;
        }
    }
}
