// Climbing, ledges, wall-walking and anti-gravity. In the Rae prefab: the climb camera's orbital
// transposer, ray 0 looking ahead for walls (layers 8, 18, 21) and gravity surfaces (layer 9), the ledge
// detectors Sujetarse_orilla (chest) and Detectar_zona_libre (over the head) on their own bodies held to her
// by a locked joint (so their trigger messages stay theirs), the gripping hands' climb pose (ManoEscalar: in to
// her body's front while she climbs, so they meet the wall anew), the climb-up curve that Seguir_fisicas follows,
// the anti-gravity force, Entrar_agua (its gravity-side and anti-gravity zones), her drops and the hit zone's
// health. In the game scene, at x -50 to -100: a climbable wall ("palma", layer 8) with its climb zone, a
// gravity wall tagged "atras" (layer 9), a water tube tagged "arriba" (layer 4), the anti-gravity beam with
// its fields and a prop, and a beetle that follows a wall (Mirar_pared).
using System.Collections.Generic;
using System.Linq;
using Cinemachine;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Splines;

namespace Juego
{
    /// <summary>
    /// The host's part of Rae's climb clip: while she climbs (estado 5) a gripping hand or foot is off the wall, a little within
    /// the front of her body, until its grip is armed (the clip's aderirse event): then it comes to the front, where the wall she
    /// leans on meets it, so the contact begins after the event. Otherwise it keeps its pose. Its joint to her body holds it.
    /// </summary>
    public class ManoEscalar : MonoBehaviour
    {
        [SerializeField] Animator estado;
        [SerializeField] ConfigurableJoint junta;
        [SerializeField] Vector3 pose, escalar;
        Vector3 lugar;

        void FixedUpdate()
        {
            var ahora = estado.GetInteger("estado") != 5 ? pose : (bool)GetComponent<Aderirse>().De("activar") ? escalar : escalar - new Vector3(0, 0, 0.2f);
            if (ahora == lugar) return;
            lugar = ahora;
            transform.localPosition = ahora;
            junta.connectedAnchor = ahora;
        }
    }

    public static partial class Escenas
    {
        static void Escalar(GameObject rae)
        {
            using (Motor.Prefabs()) EscalarRae(rae);

            // the climbable wall (z 7.5 to 10.5, 6 m high) and its climb zone 0.15 m deep in front of it
            var pared = Caja("Pared escalar", new Vector3(-60, 3, 9), new Vector3(10, 6, 3), false);
            pared.gameObject.AddComponent<Rigidbody>().isKinematic = true;
            var zona = Caja("Zona escalar", new Vector3(-60, 3, 10.075f), new Vector3(10, 6, 1.15f));
            foreach (var c in new Collider[] { pared, zona }) { c.tag = "palma"; c.gameObject.layer = 8; c.layerOverridePriority = 1; }

            // wall-walking: a wall whose side is "atras" (gravity toward -z), seen by ray 0
            var atras = Caja("Pared atras", new Vector3(-80, 5, 30), new Vector3(10, 10, 1), false);
            atras.tag = "atras"; atras.gameObject.layer = 9;

            // a water tube whose gravity side is "arriba"
            var tubo = Caja("Tubo arriba", new Vector3(-100, 3, 30), new Vector3(6, 6, 6));
            tubo.tag = "arriba"; tubo.gameObject.layer = 4;

            // the anti-gravity beam: its fields grow when the bracelet switches it on: the anti-gravity field
            // (tag "armas/roca", layer 9; its scale grows from 0 to 1, so its size is the collider's) and a
            // column whose gravity side is "arriba", where a prop (Arma_generica) rests (both clear of the hot spring, x -53 to -47)
            var rayo = Nuevo("Rayo_antigravedad", null, typeof(AudioReverbZone), typeof(ParticleSystem));
            rayo.transform.position = new Vector3(-56, 0, -10);
            BoxCollider Campo(string n, string etiqueta, Vector3 pos, Vector3 tam)
            {
                var c = Caja(n, pos, Vector3.one); c.size = tam; c.tag = etiqueta; c.gameObject.layer = 9;
                c.transform.SetParent(rayo.transform, true); c.gameObject.SetActive(false);
                return c;
            }
            var campos = new List<Transform> { Campo("Campo antigravedad", "armas/roca", new Vector3(-60, 5, -10), new Vector3(6, 10, 6)).transform,
                Campo("Columna arriba", "arriba", new Vector3(-55, 5, -10), new Vector3(3, 10, 3)).transform };
            Transform Marca(string n) => Nuevo("Marca " + n, rayo.transform).transform;
            rayo.AddComponent<Rayo_antigravedad>().Con("campos", campos)
                .Con("abajo", Marca("abajo")).Con("arriba", Marca("arriba")).Con("derecha", Marca("derecha")).Con("izquierda", Marca("izquierda"))
                .Con("frente", Marca("frente")).Con("atras", Marca("atras")).Con("text", new Material((Shader)null) { name = "Rayo" })
                .Con("zona_sonido", rayo.GetComponent<AudioReverbZone>()).Con("distorcion", rayo.GetComponent<ParticleSystem>()).gameObject.Serializar();
            var palo = Nuevo("Palo flotante", null, typeof(Rigidbody), typeof(BoxCollider), typeof(Arma_generica));
            palo.transform.position = new Vector3(-55, 0.5f, -10); palo.transform.localScale = new Vector3(0.2f, 0.2f, 1);
            palo.GetComponent<Arma_generica>().Con("impulso", palo.GetComponent<Rigidbody>()).gameObject.Serializar();

            // Mirar_pared: a beetle by the climbable wall whose ray 0 keeps it going along the wall
            var bicho = Nuevo("Bicho pared", null, typeof(Rigidbody), typeof(SphereCollider), typeof(Mirar_pared));
            bicho.transform.position = new Vector3(-57, 0.5f, 11.5f); bicho.transform.rotation = Quaternion.Euler(0, 180, 0);
            bicho.GetComponent<SphereCollider>().radius = 0.3f;
            var mira = bicho.GetComponent<Mirar_pared>();
            bicho.Serializar();
            mira.Con("direccion", new Vector2(1, 0)).Con("Detectores", new Controlar_detectores().Con("mano", new List<Detectores.Rayo_generico> {
                new Detectores.Rayo_generico().Con("distancia", (sbyte)2).Con("direccion", Vector3.forward).Con("Punto", bicho.transform).Con("ignorar_capa", (LayerMask)((1 << 8) | (1 << 18))) }));
            mira.Objeto_fisico.Con("impulso", bicho.GetComponent<Rigidbody>());
        }

        /// <summary>Rae prefab: what climbing, ledges, wall-walking and anti-gravity read.</summary>
        static void EscalarRae(GameObject rae)
        {
            var t = rae.transform; var r = rae.GetComponent<Rae>(); var rb = rae.GetComponent<Rigidbody>();
            // the climb camera turns by its orbital transposer's heading
            ((CinemachineVirtualCamera)r.De("camaras").De("camara_escalar")).AddCinemachineComponent<CinemachineOrbitalTransposer>();
            // ray 0 looks ahead for walls and gravity surfaces
            ((List<Detectores.Rayo_generico>)r.De("detectores").De("mano"))[0].Con("direccion", Vector3.forward)
                .Con("ignorar_capa", (LayerMask)((1 << 8) | (1 << 9) | (1 << 18) | (1 << 21)));

            // the ledge detectors, in front of her chest and over her head
            T Detector<T>(string n, Vector3 p) where T : MonoBehaviour
            {
                var d = Nuevo(n, t, typeof(Rigidbody), typeof(BoxCollider), typeof(T));
                d.transform.localPosition = p;
                var c = d.GetComponent<BoxCollider>(); c.isTrigger = true; c.size = new Vector3(0.4f, 0.4f, 0.6f);
                d.GetComponent<Rigidbody>().useGravity = false;
                var j = d.AddComponent<ConfigurableJoint>(); j.connectedBody = rb;
                j.xMotion = j.yMotion = j.zMotion = ConfigurableJointMotion.Locked;
                return d.GetComponent<T>();
            }
            Detector<Sujetarse_orilla>("Sujetarse orilla", new Vector3(0, 0.6f, 0.6f)).Con("script_base", r).Con("es_jugador", true);
            Detector<Detectar_zona_libre>("Detector zona libre", new Vector3(0, 1.6f, 0.6f)).Con("C_base", r);

            // climbing up a ledge: the curve (left at the scene's root on spawn) and its point, which Seguir_fisicas follows
            var curva = Pieza<SplineContainer>("Curva subirse", t);
            curva.Spline = new Spline(new[] { new BezierKnot(new float3(0, 0, 0)), new BezierKnot(new float3(0, 2.5f, 0)), new BezierKnot(new float3(0, 2.5f, 2f)) });
            var punto = Pieza<SplineAnimate>("Punto curva", curva.transform);
            punto.Container = curva; punto.PlayOnAwake = false; punto.Loop = SplineAnimate.LoopMode.Once; punto.Duration = 1f;
            var seguir = rae.AddComponent<Seguir_fisicas>().Con("cuerpo", r.De("objeto_fisico")).Con("objetivo", punto.transform).Con("velocidad", (sbyte)10);
            seguir.enabled = false;
            var desparentar = rae.GetComponent<Desparentar_objetos>();
            if (desparentar != null) ((List<Transform>)desparentar.De("objetos")).Add(curva.transform);

            // the gripping feet (Aderirse [2] [3]) on their own bodies held to her by a locked joint, as the hands (a grip's joint holds a body)
            foreach (var a in ((List<Aderirse>)r.De("control").De("mano")).Skip(2))
            {
                a.gameObject.AddComponent<Rigidbody>().useGravity = false;
                var j = a.gameObject.AddComponent<ConfigurableJoint>(); j.connectedBody = rb;
                j.xMotion = j.yMotion = j.zMotion = ConfigurableJointMotion.Locked;
            }
            // the gripping hands (Aderirse [0] [1]; held out ahead of her by their own joint, as combat wires them) and feet: in to her body's front while she climbs
            foreach (var a in (List<Aderirse>)r.De("control").De("mano"))
                foreach (var junta in a.GetComponents<ConfigurableJoint>())
                    if (junta.connectedBody == rb && a.GetComponent<ManoEscalar>() == null)
                    {
                        var p = a.transform.localPosition;
                        junta.autoConfigureConnectedAnchor = false; junta.connectedAnchor = p;
                        a.gameObject.AddComponent<ManoEscalar>().Con("estado", rae.GetComponent<Animator>()).Con("junta", junta).Con("pose", p)
                            .Con("escalar", new Vector3(p.x, p.y, rae.GetComponent<CapsuleCollider>().radius - a.GetComponent<SphereCollider>().radius));
                    }

            // anti-gravity: a second constant force, off until a field
            var antigravedad = rae.AddComponent<ConstantForce>(); antigravedad.enabled = false;
            r.Con("seguir", seguir).Con("curva", curva.transform).Con("punto_de_la_curva", punto).Con("fuerza_antigravedad", antigravedad);

            // leaving a water zone plays her drops
            r.Con("Gotas", Pieza<ParticleSystem>("Gotas", t));
            // the hit zone reads her health when a palma touches it (climbing)
            t.Find("Zona de golpes").GetComponent<Zonas_de_golpes>().De("vida").Con("vida", r.De("_vida"));

            // her trigger handler Entrar_agua (already in the prefab): the zones by tag (gravity sides, anti-gravity field)
            (rae.GetComponent<Entrar_agua>() ?? rae.AddComponent<Entrar_agua>()).Con("impulso", rb).Con("estado", rae.GetComponent<Animator>()).Con("seguir", r)
                    .Con("detector_", t.Find("Detector orilla").GetComponent<BoxCollider>()).Con("resistencia", 0.5f).gameObject.Serializar();
        }
    }
}
