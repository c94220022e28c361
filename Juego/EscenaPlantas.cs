// The game scene's plants, animals, puzzle and events, as the level would have them (all ahead of the
// start, along -z): a fruit tree guarded by a Yuka, a tree to fell, a giant hand and a machete to hit
// them, a bush to hide in, grass that follows Rae, a bird with its waypoints, a butterfly and its
// papaya, fish on splines, the rock button, door and rock launcher, a rock to make solid, a palm that
// topples, and the scene's scriptable events (Eventos_scriptables, Registrar_Scriptable_evento,
// Eventos_manajer, Llamar_evento).
using System.Collections.Generic;
using System.Linq;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Splines;

namespace Juego
{
    public static partial class Escenas
    {
        /// <summary>
        /// Builds every piece of this level part in one pass, in a fixed order: the Rae prefab
        /// edits first, then the shared event asset, and then the trees, animals, puzzle and palm,
        /// which take that asset or its responses. The responses are wired last, once the palm they
        /// trigger exists.
        /// </summary>
        static void Plantas(GameObject rae)
        {
            // inside the Rae prefab: her trigger handler (bush, palm) and the points birds follow around her head
            using (Motor.Prefabs())
            {
                // Added only when it is missing, because the NPC setup adds the same component
                // when it runs first; either order leaves Rae with exactly one.
                if (rae.GetComponent<Entrar_agua>() == null) rae.AddComponent<Entrar_agua>();
                var cabeza = rae.transform.Find("Cabeza");
                // Two points 0.8 m above the head: index 0 at x −0.6 and index 1 at x +0.6, one on
                // each side.
                rae.GetComponent<Datos>().Con("puntos", Enumerable.Range(0, 2).Select(i =>
                { var p = Nuevo("Punto aves " + i, cabeza).transform; p.localPosition = new Vector3(i == 0 ? -0.6f : 0.6f, 0.8f, 0); return p; }).ToList());
            }

            // the scene's scriptable events: one listener with 15 responses (7 a tree felled, 11 a palm toppled)
            var eventos = ScriptableObject.CreateInstance<Eventos_scriptables>().Nombrar("Eventos escena");
            var manajer = Pieza<Eventos_manajer>("Eventos_manajer", null);
            Pieza<Llamar_evento>("Llamar_evento", null);
            // Responses 0 to 14; only 7 and 11 get listeners, at the end of this method. The
            // listeners reach the registrar even though the list is handed over first, because
            // both hold the same UnityEvent objects.
            var respuestas = Enumerable.Range(0, 15).Select(i => new UnityEvent()).ToList();
            Nuevo("Eventos", null, typeof(Registrar_Scriptable_evento)).GetComponent<Registrar_Scriptable_evento>()
                .Con("evento", eventos).Con("responder_Lista", respuestas);

            // A named material with no shader, used for the grass, the door's emission and the two
            // rock looks.
            Material Mat(string n) => new Material((Shader)null) { name = n };
            // Places the object in world space when it has no parent, and relative to the parent
            // otherwise, so child pieces of a tree or the bird use offsets from it.
            GameObject Objeto(string nombre, Vector3 pos, Transform padre = null, params System.Type[] comps)
            { var g = Nuevo(nombre, padre, comps); if (padre == null) g.transform.position = pos; else g.transform.localPosition = pos; return g; }
            // Unless told otherwise, the box is solid and centred on the object.
            BoxCollider Caja(GameObject g, Vector3 tam, bool disparador = false, Vector3 centro = default)
            { var c = g.AddComponent<BoxCollider>(); c.size = tam; c.center = centro; c.isTrigger = disparador; return c; }
            SphereCollider Esfera(GameObject g, float r, bool disparador)
            { var c = g.AddComponent<SphereCollider>(); c.radius = r; c.isTrigger = disparador; return c; }
            // By default the body has gravity and is not kinematic, so it falls and collides.
            Rigidbody Cuerpo(GameObject g, bool gravedad = true, bool cinematico = false)
            { var rb = g.AddComponent<Rigidbody>(); rb.useGravity = gravedad; rb.isKinematic = cinematico; return rb; }

            // ---- the fruit tree, guarded by a Yuka (its armour waits, off, at its side)
            GameObject logPrefab;
            using (Motor.Prefabs())
            {
                // One log prefab with a falling body, shared by both trees as the thing they spawn
                // when felled.
                logPrefab = new GameObject("Tronco", typeof(BoxCollider));
                Cuerpo(logPrefab);
            }
            Planta_generica Arbol(string nombre, Vector3 pos, int frutas, int troncos, bool cortable)
            {
                var g = Objeto(nombre, pos);
                // Trunk 6 m tall, centred at y 3, so it runs from the ground up to the crown.
                var tronco = Caja(g, new Vector3(1, 6, 1), false, new Vector3(0, 3, 0));
                // A 4 m trigger sphere around the tree, separate from the solid trunk.
                Esfera(g, 4, true);
                var fruta = new List<GameObject>(); var frutaColl = new List<Collider>();
                for (int i = 0; i < frutas; i++)
                {
                    // Fruit are spread evenly on a circle of radius 1.3 m at 4.5 m high. With 3
                    // fruit, the angles 0, 2.09 and 4.19 rad give (1.3, 0), (−0.65, 1.13) and
                    // (−0.65, −1.13) in x and z. With 0 fruit the loop never runs, so the lists
                    // stay empty.
                    var a = i * Mathf.PI * 2 / frutas;
                    var f = Objeto(nombre + " fruta " + i, new Vector3(1.3f * Mathf.Cos(a), 4.5f, 1.3f * Mathf.Sin(a)), g.transform);
                    f.tag = "comida/mango"; f.layer = 21;
                    // FreezeAll keeps each fruit hanging in place despite gravity.
                    Cuerpo(f).constraints = RigidbodyConstraints.FreezeAll;
                    frutaColl.Add(Esfera(f, 0.3f, false)); fruta.Add(f);
                }
                // Two log points, 2 m to the left and 2 m to the right of the trunk, 1 m up.
                var puntos = Enumerable.Range(0, 2).Select(i => Objeto(nombre + " punto tronco " + i, new Vector3(i == 0 ? -2 : 2, 1, 0), g.transform).transform).ToList();
                var hojas = Objeto(nombre + " hojas", new Vector3(0, 5, 0), g.transform);
                var cortado = Objeto(nombre + " cortado", new Vector3(0, 0.5f, 0), g.transform);
                // The stump starts hidden; the tree has it as Parte_cortada.
                cortado.SetActive(false);
                var p = g.AddComponent<Planta_generica>();
                g.Serializar();
                // The log count is narrowed to sbyte here, so values above 127 would not fit.
                return p.Con("Fruta", fruta).Con("Fruta_coll", frutaColl).Con("tamano_fruta", 1f).Con("velocidad_crecimiento", 0.1f)
                    .Con("Troncos", logPrefab).Con("cantidad_de_troncos", (sbyte)troncos).Con("puntos", puntos)
                    .Con("Es_cortable", cortable).Con("Residuos", new List<GameObject> { hojas }).Con("Parte_cortada", cortado)
                    .Con("collider_base", tronco).Con("eventos_base", eventos);
            }
            // The fruit tree has 3 fruit and 3 logs and cannot be cut. It is the one the Yuka
            // guards (Protector, below).
            var arbol = Arbol("Arbol", new Vector3(-20, 0, -30), 3, 3, false);
            // The cuttable tree has no fruit and gives one log, 10 m further along −x.
            Arbol("Arbol_cortable", new Vector3(-30, 0, -30), 0, 1, true);

            // The Yuka stands 4 m from the fruit tree's trunk, on a solid 0.5 m sphere with
            // gravity.
            var yuka = Objeto("Yuka", new Vector3(-16, 0.5f, -30), null, typeof(ConstantForce), typeof(Datos), typeof(AudioSource));
            var yrb = Cuerpo(yuka);
            Esfera(yuka, 0.5f, false);
            // The armour waits 3 m beyond the Yuka, inactive, and is handed to the Yuka as
            // armaduya_Yuka.
            var armadura = Objeto("Armadura yuka", new Vector3(-13, 0.5f, -30));
            armadura.SetActive(false);
            var arm = armadura.AddComponent<Armaduya_yuka>();
            armadura.Serializar();
            arm.Con("armadura_tipo", Armaduya_yuka.tipo_de_armadura.Mini_armadura);
            var yk = yuka.AddComponent<Yuka>();
            yuka.Serializar();
            yk.Con("armaduya_Yuka", arm).Con("Datos_base", yuka.GetComponent<Datos>()).Con("direccion", "abajo").Con("sonidos", yuka.GetComponent<AudioSource>());
            // The Yuka's physics settings are set on the object that De("Impulso") returns: its
            // body, its constant force and a walking speed of 2.
            yk.De("Impulso").Con("impulso", yrb).Con("cuerpos", new List<Rigidbody> { yrb }).Con("fuerza", yuka.GetComponent<ConstantForce>()).Con("velocidad_normal", 2f);
            arbol.Con("Protector", yk);

            // ---- what hits the trees: a giant hand (layer 6, priority 1, tag "mano") and a machete (layer 10, tag "armas/palo")
            var mano = Objeto("Mano_grande", new Vector3(-20, 1.5f, -26), null, typeof(Manos));
            mano.tag = "mano"; mano.layer = 6;
            // The hand's body has no gravity but is not kinematic, so it stays afloat yet still
            // takes forces.
            Cuerpo(mano, false);
            // A solid sphere with collider priority 1, the same priority the NPC file gives loose
            // weapons.
            Esfera(mano, 0.4f, false).layerOverridePriority = 1;
            mano.Serializar();
            // The AudioSource is added inside the first argument. Arguments run left to right, so
            // the GetComponent that follows finds it.
            mano.GetComponent<Manos>().Con("Manos_atributos", Arma("mano grande")).De("sonidos").Con("sonido_ambiente", mano.AddComponent<AudioSource>())
                .Con("sonido_efectos", new List<AudioSource> { mano.GetComponent<AudioSource>() }).Con("sonidos", Sonidos("Sonidos mano grande"));

            // The machete lies near the trees, 2 m beside the hand.
            var machete = Objeto("Machete", new Vector3(-24, 0.25f, -26), null, typeof(Arma_generica));
            machete.tag = "armas/palo"; machete.layer = 10;
            var mrb = Cuerpo(machete);
            Caja(machete, new Vector3(1, 0.2f, 0.2f));
            machete.Serializar();
            machete.GetComponent<Arma_generica>().Con("e", Arma("machete")).Con("impulso", mrb).Con("direccion", "abajo");

            // ---- the bush: Rae hides in it (layer 18, tag "Fogata"); its arbusto waits off until she enters
            var bush = Objeto("Arbusto", new Vector3(14, 1, -45), null, typeof(AudioSource));
            // The same layer and tag as the NPC file's bush: both are matched by Entrar_agua's
            // "Fogata" branch.
            bush.layer = 18; bush.tag = "Fogata";
            Caja(bush, new Vector3(3, 2, 3), true);
            var ab = bush.AddComponent<arbusto>();
            // The component starts disabled, as the surrounding comment says, until Rae enters.
            ab.enabled = false;
            ab.Con("efectos", Sonidos("Sonidos arbusto", 4)).Con("efecto", bush.GetComponent<AudioSource>());

            // ---- the grass: its material follows Rae while she is in it
            var malesa = Objeto("Malesa", new Vector3(20, 0.5f, -30), null, typeof(MeshRenderer));
            malesa.GetComponent<MeshRenderer>().sharedMaterial = Mat("Pasto");
            Caja(malesa, new Vector3(4, 1, 4), true);
            malesa.AddComponent<malesa>();

            // ---- the bird: waypoints (Datos), a loop it circles (SplineAnimate), a beak (Arma_generica)
            var ruta = Pieza<SplineContainer>("Ruta ave", null);
            // The loop is centred at (0, 6, −45).
            ruta.transform.position = new Vector3(0, 6, -45);
            // A closed loop of four knots, 3 m from the centre. Its first knot lies at world (−3,
            // 6, −45), where the bird starts.
            ruta.Spline = new Spline(new[] { new BezierKnot(new float3(-3, 0, 0)), new BezierKnot(new float3(0, 0, 3)), new BezierKnot(new float3(3, 0, 0)), new BezierKnot(new float3(0, 0, -3)) }, true);
            // These three world points are separate from the spline; they go to the bird's Datos.
            var puntosAve = new[] { new Vector3(-6, 4, -48), new Vector3(6, 4, -48), new Vector3(0, 5, -54) }
                .Select((v, i) => Objeto("Punto ave " + i, v).transform).ToList();
            var ave = Objeto("Ave", new Vector3(-3, 6, -45), null, typeof(ConstantForce), typeof(Animator), typeof(AudioSource), typeof(Datos), typeof(SplineAnimate));
            // The body is kinematic, so its gravity flag has no effect while SplineAnimate moves
            // it.
            var arb = Cuerpo(ave, true, true);
            arb.freezeRotation = true;
            Esfera(ave, 1.5f, true);
            // The route and an 8 s lap are set on SplineAnimate's serialized fields.
            ave.GetComponent<SplineAnimate>().Con("m_Target", ruta).Con("m_Duration", 8f);
            // The beak sits 0.3 m ahead and carries the machete's layer and tag, so it hits as a
            // stick would.
            var pico = Objeto("Pico ave", new Vector3(0, 0, 0.3f), ave.transform, typeof(Arma_generica));
            pico.layer = 10; pico.tag = "armas/palo";
            Esfera(pico, 0.1f, true);
            // The beak is kinematic with no gravity, so it rides on the bird's transform.
            var prb = Cuerpo(pico, false, true);
            var av = ave.AddComponent<Ave>();
            ave.Serializar();
            pico.GetComponent<Arma_generica>().Con("e", Arma("pico")).Con("impulso", prb).Con("direccion", "abajo");
            ave.GetComponent<Datos>().Con("puntos", puntosAve);
            av.Con("datos_base", ave.GetComponent<Datos>()).Con("animar", ave.GetComponent<SplineAnimate>()).Con("estado", ave.GetComponent<Animator>())
              .Con("direccion", "abajo").Con("pico", pico.GetComponent<Arma_generica>()).Con("fuerza_arriba_al_volar", 0.2f).Con("volar", ave.GetComponent<AudioSource>());
            av.De("impulso").Con("impulso", arb).Con("cuerpos", new List<Rigidbody> { arb }).Con("fuerza", ave.GetComponent<ConstantForce>()).Con("velocidad_atraccion", 2f);

            // ---- the butterfly and its papaya (layer 21, tag "comida/papaya"); the last point is never picked
            var papaya = Objeto("Papaya", new Vector3(-10, 1, -56));
            papaya.layer = 21; papaya.tag = "comida/papaya";
            Esfera(papaya, 0.3f, true);
            // The papaya is index 0 of the flower points; the two flowers are 5 m on either side
            // of it.
            var flores = new[] { papaya, Objeto("Flor 1", new Vector3(-5, 2, -52)), Objeto("Flor 2", new Vector3(-15, 2, -52)) }.ToList();
            var mariposa = Objeto("Mariposa", new Vector3(-10, 2, -50), null, typeof(Animator));
            var mrb2 = Cuerpo(mariposa);
            // Rotation is frozen so collisions do not tip the butterfly.
            mrb2.freezeRotation = true;
            Esfera(mariposa, 0.5f, true);
            var mp = mariposa.AddComponent<Mariposa>();
            mariposa.Serializar();
            mp.Con("puntos", flores).Con("estado", mariposa.GetComponent<Animator>());
            mp.De("impulso").Con("impulso", mrb2).Con("cuerpos", new List<Rigidbody> { mrb2 }).Con("velocidad_atraccion", 2f);

            // ---- the fish: a guide on a spline that the fish follows, a trigger zone by each path that switches it
            var rutasPez = Enumerable.Range(0, 3).Select(i =>
            {
                var c = Pieza<SplineContainer>("Ruta pez " + i, null);
                // The three routes sit 8 m apart (x = 30, 38, 46). Each is a square loop 4 m on a
                // side.
                c.transform.position = new Vector3(30 + 8 * i, 0.5f, -40);
                c.Spline = new Spline(new[] { new BezierKnot(new float3(-2, 0, -2)), new BezierKnot(new float3(2, 0, -2)), new BezierKnot(new float3(2, 0, 2)), new BezierKnot(new float3(-2, 0, 2)) }, true);
                return c;
            }).ToList();
            // One guide, starting on route 0 with a 10 s lap. The zones move it between routes.
            var guia = Pieza<SplineAnimate>("Guia pez", null).Con("m_Target", rutasPez[0]).Con("m_Duration", 10f);
            // The fish starts at (28, 0.5, −42), the first knot of route 0 (centre (30, 0.5, −40)
            // plus (−2, 0, −2)).
            var pez = Objeto("Pez", new Vector3(28, 0.5f, -42));
            // The fish's body has no gravity, so it stays at water height while it follows the
            // guide.
            pez.AddComponent<pecesito>().Con("seguir", guia).Con("cuerpo", Cuerpo(pez, false));
            // Each zone sits 6 m in +z from its route's centre.
            var zonas = Enumerable.Range(0, 3).Select(i => Caja(Objeto("Zona_peces_" + i, new Vector3(30 + 8 * i, 1, -34)), new Vector3(3, 2, 3), true)).ToList();
            // Only zone 0 starts active; the others wait to be switched on.
            zonas[1].enabled = zonas[2].enabled = false;
            foreach (var z in zonas)
                z.gameObject.AddComponent<Cambiar_curva_pez>().Con("trayectorias", rutasPez).Con("punto", guia).Con("espacio", z).Con("otros_espacios", zonas.Cast<Collider>().ToList());

            // ---- the puzzle: the key rock "llave 1", a button that opens the door, a button that starts the launcher
            var llave = Objeto("llave 1", new Vector3(-40, 0.3f, -60));
            // The key's layer and tag are the same as the launcher's rocks.
            llave.layer = 10; llave.tag = "armas/roca";
            Cuerpo(llave);
            Caja(llave, new Vector3(0.6f, 0.6f, 0.6f));
            var puerta = Objeto("Puerta", new Vector3(-44, 2, -66), null, typeof(Animator), typeof(AudioSource), typeof(Puzzle_1));
            // The door's Animator starts disabled.
            puerta.GetComponent<Animator>().enabled = false;
            var sonidosPuerta = Sonidos("Sonidos puerta", 2);
            // The door plays the first of its sounds by default.
            puerta.GetComponent<AudioSource>().clip = sonidosPuerta.sonidos_efectos[0];
            puerta.GetComponent<Puzzle_1>().Con("estado", puerta.GetComponent<Animator>()).Con("sonido", puerta.GetComponent<AudioSource>())
                .Con("sonidos", sonidosPuerta).Con("emision", Mat("Puerta emision"));
            var lanzador = Objeto("Lanzador", new Vector3(-52, 1, -60), null, typeof(Animator), typeof(AudioSource), typeof(Roca_1));
            lanzador.GetComponent<Animator>().enabled = false;
            var rocas = Enumerable.Range(0, 3).Select(i =>
            {
                // The rocks are stacked at y 2, 3 and 4 above the launcher.
                var r = Objeto("Roca lanzada " + i, new Vector3(-52, 2 + i, -60), null, typeof(Lanzar_Objeto));
                r.layer = 10; r.tag = "armas/roca";
                Caja(r, new Vector3(0.5f, 0.5f, 0.5f));
                // Each rock is kinematic until thrown. It then gets the velocity change (0, 4,
                // −6), up and toward −z.
                return r.GetComponent<Lanzar_Objeto>().Con("Impulso", Cuerpo(r, true, true)).Con("direccion", new Vector3(0, 4, -6)).Con("tipo_de_empuje", ForceMode.VelocityChange);
            }).ToList();
            lanzador.GetComponent<Roca_1>().Con("estado", lanzador.GetComponent<Animator>()).Con("sonido", lanzador.GetComponent<AudioSource>()).Con("rocas", rocas);
            // The cast gives the tuple array a common element type, since Puzzle_1 and Roca_1 only
            // meet at MonoBehaviour. The door button is at x −44 and the launcher's at x −48, both
            // at z −60.
            foreach (var (nombre, x, llamar) in new[] { ("Boton_puerta", -44f, (MonoBehaviour)puerta.GetComponent<Puzzle_1>()), ("Boton_lanzador", -48f, lanzador.GetComponent<Roca_1>()) })
            {
                var b = Objeto(nombre, new Vector3(x, 0.25f, -60), null, typeof(Boton_puzzle_1));
                // The button is a trigger, so objects pass into it rather than resting on it.
                Caja(b, new Vector3(1, 0.5f, 1), true);
                b.GetComponent<Boton_puzzle_1>().Con("llamar", llamar);
            }

            // ---- a rock that becomes solid (animation event Activar_collicion)
            var rocaT = Objeto("Roca_T", new Vector3(-56, 1, -66), null, typeof(MeshRenderer), typeof(Roca_T));
            // Two colliders of the same size: a solid box that starts off, and a trigger for
            // walking through.
            var solida = Caja(rocaT, new Vector3(2, 2, 2));
            solida.enabled = false;
            rocaT.GetComponent<MeshRenderer>().sharedMaterial = Mat("Roca transparente");
            rocaT.GetComponent<Roca_T>().Con("colicion_base", solida).Con("collicion_atravesada", Caja(rocaT, new Vector3(2, 2, 2), true))
                .Con("render1", rocaT.GetComponent<MeshRenderer>()).Con("textura_solida", Mat("Roca solida"));

            // ---- the palm that topples when Rae comes (layer 9, tag "palma"), raising event 11
            var palma = Objeto("Palmera", new Vector3(40, 1, -25), null, typeof(Animator), typeof(Saltar_npc));
            // A trigger on layer 9 with the tag "palma". Saltar_npc gets the shared event asset.
            palma.layer = 9; palma.tag = "palma";
            Caja(palma, new Vector3(2, 2, 2), true);
            palma.GetComponent<Saltar_npc>().Con("evento", eventos);

            // the responses, as the inspector wires them
            respuestas[7].AddListener(manajer.Ejecutar_evento);
            // Response 11 sets the palm's "caer" trigger. The lambda captures palma, so it reads
            // the Animator each time it runs.
            respuestas[11].AddListener(() => palma.GetComponent<Animator>().SetTrigger("caer"));
        }
    }
}
