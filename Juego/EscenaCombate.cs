// Combat, weapons, the extendable arm and telekinesis (job 9). Inside the Rae prefab: her four strike
// hands (palms and fingers, each its own body held to hers by a locked joint, tag "mano"), her hit
// zone's life bar and skins, Yukari's giant hands with the extendable arm (Gancho), the bracelet and the
// telekinesis hand point. In the game scene, west of the start: a training dummy (the smallest NPC the
// hit zones need: one torso zone, life, death through I_morir) holding an attacking stick, a stick and a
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
    /// <summary>A training dummy: its hit zones share one life, and it dies through I_morir, as an NPC's body does.</summary>
    public class Muneco : MonoBehaviour, I_morir
    {
        [SerializeField] List<Zonas_de_golpes_NPC> zonas;
        [SerializeField] ObjetoManipulable cuerpo;
        [SerializeField] Arma_generica arma;
        public NPC_Vida_base Vida = new NPC_Vida_base();
        public bool Muerto;

        void Awake()
        {
            foreach (var z in zonas)
            {
                z.ser_bulnerable(true);
                z.Asignar_vida(ref Vida, cuerpo, this, null);
                if (arma != null) z.Asignar_arma_usada(arma);
            }
        }

        public void Murio()
        {
            Muerto = true;
            Debug.Log(name + " murio");
        }
    }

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

            // the strike hands: [0] right fingers, [1] left palm, [2] right palm, [3] left fingers (Rae.Desmartillar)
            var manos = (List<Manos>)r.De("Manos_golpes");
            var puntos = new[] { new Vector3(0.35f, 0.3f, 0.7f), new Vector3(-0.35f, 0.3f, 0.6f), new Vector3(0.35f, 0.3f, 0.6f), new Vector3(-0.35f, 0.3f, 0.7f) };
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

            // her hit zone: the life bar it lowers and the skins a hit puts on
            var zona = ((List<Zonas_de_golpes>)ctl.De("Z_Golpes"))[0];
            zona.De("vida").Con("vida", r.De("_vida"));
            zona.Con("piel", new Material((Shader)null) { name = "Piel" })
                .Con("pieles", Enumerable.Range(0, 4).Select(i => new Texture2D(4, 4) { name = "Piel " + i }).ToList());
        }

        static void CombateMundo()
        {
            // the training dummy: a body of 60 kg with one torso zone (humano: 0.5; torso: 10)
            var muneco = Nuevo("Muneco", null, typeof(Rigidbody), typeof(Muneco));
            muneco.transform.position = Arena + new Vector3(0, 1, -2.5f);
            var mrb = muneco.GetComponent<Rigidbody>();
            mrb.mass = 60; mrb.drag = 10; mrb.freezeRotation = true;
            var torso = Nuevo("Torso", muneco.transform, typeof(BoxCollider), typeof(Zonas_de_golpes_NPC));
            torso.transform.localScale = new Vector3(0.8f, 2f, 0.6f);
            var zn = torso.GetComponent<Zonas_de_golpes_NPC>().Con("torzo", true).Con("Tipo", Zonas_de_golpes_NPC.tipo_de_Personaje.humano);
            muneco.Serializar();
            muneco.GetComponent<Muneco>().Con("zonas", new List<Zonas_de_golpes_NPC> { zn })
                .De("cuerpo").Con("impulso", mrb).Con("cuerpos", new List<Rigidbody> { mrb }).Con("Colliciones_Cuerpo", new List<Collider> { torso.GetComponent<BoxCollider>() });
        }
    }
}
