// Yukari's giant hands in the Rae prefab, shared by the inventory, survival, combat,
// Yukari and water wirings: one set, made by the first that asks. The hands `Mano gigante
// derecha`/`Mano gigante izquierda` (tag "mano", layer 6, "mano grande", each its own body held to Rae's by a
// limited joint, off until combate/activar_modo_pelea), the hold points (0 and 1 on Rae's hands, 2 and 3 on
// the giant hands), the bracelet `Brazalete puesto` that pausa, Rae's telekinesis and Control_Rae read, its
// icon `Brazalete icono` and the giant hands' icon `Manos gigantes`.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Juego
{
    /// <summary>
    /// The host's part of the giant hands' strike clips: a giant hand strikes while one of Rae's strike hands on
    /// its side does (Rae arms only her four strike hands, Manos_golpes).
    /// </summary>
    public class GolpeManoGigante : MonoBehaviour
    {
        [SerializeField] Manos mano;
        [SerializeField] List<Manos> golpes;

        void FixedUpdate() => mano.Vas_a_Golpear(golpes.Exists(g => g != null && g.Es_mano_derecha() == mano.Es_mano_derecha() && g.Golpea()));
    }

    public static partial class Escenas
    {
        /// <summary>The giant hands (right, left), with the hold points, bracelet and icons wired on Control_Rae, pausa and Rae; made once.</summary>
        static List<GameObject> ManosGigantes(GameObject rae)
        {
            var r = rae.GetComponent<Rae>();
            var ctl = r.De("control");
            var gigantes = (List<GameObject>)ctl.De("mano_gigante");
            if (gigantes != null && gigantes.Count == 2) return gigantes;

            var t = rae.transform;
            var ps = (pausa)ctl.De("Pausa");
            var h = ps.transform;
            var rb = rae.GetComponent<Rigidbody>();
            var manos = (List<Manos>)r.De("Manos_golpes");

            // the hands: ahead of her and low, a little above the middle of a fruit or firewood on the ground, so a slam meets it
            // from above (Lenia leaves its campfire where it lay); each held to her body by a limited joint
            gigantes = new List<GameObject>();
            foreach (var derecha in new[] { true, false })
            {
                var g = Nuevo(derecha ? "Mano gigante derecha" : "Mano gigante izquierda", t, typeof(SphereCollider), typeof(Rigidbody), typeof(Manos));
                g.tag = "mano"; g.layer = 6;
                g.transform.localPosition = new Vector3(derecha ? 1.2f : -1.2f, -0.3f, 1.2f);
                var esfera = g.GetComponent<SphereCollider>(); esfera.radius = 0.3f; esfera.layerOverridePriority = 1;
                g.GetComponent<Rigidbody>().useGravity = false;
                g.GetComponent<Manos>().Con("Manos_atributos", ArmaDato("mano grande", 0.3f, 5)).Con("Es_derecho", derecha).Con("sonidos", manos[0].De("sonidos"));
                var j = g.AddComponent<ConfigurableJoint>();
                j.connectedBody = rb;
                j.xMotion = j.yMotion = j.zMotion = ConfigurableJointMotion.Limited;
                g.SetActive(false);
                gigantes.Add(g);
            }

            // the hold points: [0] [1] Rae's hands (left, right), [2] [3] the giant hands (right, left)
            BoxCollider Ligadura(string n, Transform padre, bool activa)
            {
                var b = Pieza<BoxCollider>(n, padre);
                b.isTrigger = true; b.size = Vector3.one * 0.2f; b.enabled = activa;
                return b;
            }
            var ligaduras = new List<BoxCollider> { Ligadura("Ligadura izquierda", manos[1].transform, true), Ligadura("Ligadura derecha", manos[0].transform, true),
                Ligadura("Ligadura gigante derecha", gigantes[0].transform, false), Ligadura("Ligadura gigante izquierda", gigantes[1].transform, false) };

            // the bracelet and the icons
            var brazalete = Nuevo("Brazalete puesto", t); brazalete.SetActive(false);
            var brazaleteIcono = Pieza<RawImage>("Brazalete icono", h);
            var iconoGigantes = Nuevo("Manos gigantes", h); iconoGigantes.SetActive(false);
            ctl.Con("ligaduras", ligaduras).Con("mano_gigante", gigantes).Con("Manos_gigantes_imagen", iconoGigantes)
               .Con("brazalte", brazalete).Con("Brazalete_imagen", brazaleteIcono);
            ps.Con("Brazalete", brazalete).Con("Brazalete_I", brazaleteIcono);
            r.Con("brazalete", brazalete);
            return gigantes;
        }
    }
}
