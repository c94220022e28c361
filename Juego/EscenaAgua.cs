// Water (game scene, east of the start, x 60 to 135): a lake (tag "abajo", layer 4, its
// RippleEffect), a hot spring (RippleEffect.Son_termales), a river (tag "rio") on a CinemachinePath,
// a hot and a cold zone (tags "calor", "frio"), a fisherman (the Rez script) floating through
// Entrar_agua_NPC (his body and feet) and a floating coconut (Objeto_iterativo) in the lake, the
// chain that unlocks diving, the underwater effects (Camara on the main camera), Recargar_objetos
// swapping the water mesh. In Rae's prefab: her trigger handler Entrar_agua (added by the plants'
// wiring) wired, her buoyancy (mecanicas.Flotar), the chain Grillete, her drops, the heat and cold
// icons, the cameras' follow target, Yukari as her friend (for the water jump), and the host's part
// of her Animator Controller for the swim state (nadar).
using System.Collections.Generic;
using System.Linq;
using Cinemachine;
using UnityEngine;
using UnityEngine.UI;

namespace Juego
{
    public static partial class Escenas
    {
        static void Agua(GameObject rae)
        {
            // the swim state's StateMachineBehaviour and the sound source it names (outside Rae)
            var sonidoPausa = Pieza<AudioSource>("Sonidos pausa", null); sonidoPausa.clip = AudioClip.Create("Pausa", 88200, 1, 44100, false);
            var comportamientoNadar = ScriptableObject.CreateInstance<nadar>().Con("Sonidos_pausa", sonidoPausa);
            using (Motor.Prefabs())
            {
                var t = rae.transform;
                var r = rae.GetComponent<Rae>();
                var h = t.Find("Plantilla");
                var rb = rae.GetComponent<Rigidbody>();
                var anim = rae.GetComponent<Animator>();
                var bajo = Nuevo("Punto mas bajo", t).transform; bajo.localPosition = new Vector3(0, -1, 0);
                rae.GetComponent<Entrar_agua>().Con("resistencia", 0.5f).Con("impulso", rb).Con("punto_mas_bajo", bajo).Con("estado", anim)
                    .Con("seguir", r).Con("detector_", t.Find("Detector salto").GetComponent<BoxCollider>());
                // buoyancy: she floats with her middle 1 m below the surface (profundidad)
                r.flotas.Con("impulso_hacia_arriba", 1f).Con("impulso_hacia_abajo", 0f).Con("profundidad", 1f);
                var grillete = Nuevo("Grillete", t); grillete.SetActive(false);
                r.Con("Grillete", grillete);
                // her drops, and the weather icons and skin that heat, cold and the hot spring change, where the prefab lacks them
                if (r.De("Gotas") == null) r.Con("Gotas", Pieza<ParticleSystem>("Gotas", t)).Con("Gotas_raspadas", Pieza<ParticleSystem>("Gotas raspadas", t));
                if (r.sol == null)
                    r.Con("sol", Pieza<Image>("Sol icono", h)).Con("calor", Pieza<Image>("Calor icono", h)).Con("lluvia", Pieza<Image>("Lluvia icono", h))
                     .Con("fuego", Pieza<Image>("Fuego icono", h)).Con("piel", new Material((Shader)null) { name = "Piel Rae" })
                     .Con("pieles", Enumerable.Range(0, 4).Select(i => (Texture)new Texture2D(1, 1) { name = "Piel " + i }).ToList());
                // a body that only turns when she steers (buoyancy pushes at the water's plane)
                rb.constraints = RigidbodyConstraints.FreezeRotation;
                // the cameras follow the follower (Seguir); the dive camera, off, looks from below the surface
                var seguir = t.Find("Seguir");
                var camaras = t.Find("Camaras");
                foreach (var n in new[] { "Camara principal", "Camara agua", "Camara sumergirse" })
                    camaras.Find(n).GetComponent<CinemachineFreeLook>().m_Follow = seguir;
                var buceo = camaras.Find("Camara sumergirse").GetComponent<CinemachineFreeLook>();
                buceo.m_Orbits = new[] { new CinemachineFreeLook.Orbit(-2f, 2f), new CinemachineFreeLook.Orbit(-2f, 2f), new CinemachineFreeLook.Orbit(-2f, 2f) };
                buceo.enabled = false;
                // Yukari is Rae's friend (layer 13, tag "amigo"): near her, Rae can take her (combate/coger_amigo) and arm her giant hands
                // (combate/activar_modo_pelea), which Rae/Saltar_del_agua needs
                var yukari = t.Find("Yukari").gameObject;
                if (yukari.layer == 0) { yukari.layer = 13; yukari.tag = "amigo"; }
                var ctl = r.De("control");
                if (ctl.De("Manos_gigantes_imagen") == null)
                    ctl.Con("Manos_gigantes_imagen", Nuevo("Manos gigantes imagen", h)).Con("mano_gigante", new List<GameObject> { Nuevo("Mano gigante derecha", t), Nuevo("Mano gigante izquierda", t) })
                       .Con("brazalte", Nuevo("Brazalete", t)).Con("Brazalete_imagen", Pieza<RawImage>("Brazalete imagen", h));
                // the swim state of her Animator Controller (the host's part); its behaviour nadar (an asset) plays the pause sound
                rae.AddComponent<EstadoNadar>().Con("estado", anim).Con("comportamiento", comportamientoNadar);
                // the player's cameras outrank the helper ones (climb, look, Yukari's)
                buceo.m_Priority = camaras.Find("Camara principal").GetComponent<CinemachineFreeLook>().m_Priority = 11;
            }

            // ---- the lake (x 70 to 110, z -20 to 20): its surface at y 3, 4 m deep down to the ground
            RippleEffect Agua(string nombre, string etiqueta, Vector3 superficie, Vector3 tam, bool termales)
            {
                var g = Nuevo(nombre, null, typeof(BoxCollider), typeof(RippleEffect));
                g.tag = etiqueta; g.layer = 4;
                g.transform.position = superficie;
                var c = g.GetComponent<BoxCollider>(); c.isTrigger = true; c.size = tam; c.center = new Vector3(0, -tam.y / 2, 0);
                g.Serializar();
                return g.GetComponent<RippleEffect>().Con("Son_termales", termales).Con("ondas", Pieza<ParticleSystem>("Ondas " + nombre, g.transform));
            }
            var lago = Agua("Lago", "abajo", new Vector3(90, 3, 0), new Vector3(40, 4, 40), false);

            // ---- the river: 10 m wide, flowing 60 m along +z and half a metre down its CinemachinePath (its surface)
            var rio = Agua("Rio", "rio", new Vector3(130, 3, 0), new Vector3(10, 4, 60), false);
            rio.GetComponent<BoxCollider>().center = new Vector3(0, -2, 30);
            var camino = rio.gameObject.AddComponent<CinemachinePath>();
            camino.m_Waypoints = new[] { new CinemachinePath.Waypoint { position = new Vector3(0, 0, -10) }, new CinemachinePath.Waypoint { position = new Vector3(0, -0.5f, 70) } };

            // ---- the underwater effects on the main camera: a small trigger with its own kinematic body
            var camara = GameObject.FindWithTag("MainCamera");
            var cc = camara.AddComponent<SphereCollider>(); cc.isTrigger = true; cc.radius = 0.2f;
            var crb = camara.AddComponent<Rigidbody>(); crb.isKinematic = true; crb.useGravity = false;
            var distorcion = Pieza<MeshRenderer>("Distorcion", camara.transform); distorcion.enabled = false;
            camara.AddComponent<Camara>().Con("distorcion", distorcion).Con("burbujas", Pieza<ParticleSystem>("Burbujas", camara.transform));

            // ---- Rez's fellow fisherman (the Rez script) in the lake: Entrar_agua_NPC on his body counts his lower points
            // (body and feet) in and out of the water and hands it to him (I_flotar_agua)
            var pescador = Nuevo("Pescador", null, typeof(CapsuleCollider), typeof(Datos));
            pescador.transform.position = new Vector3(100, 6, -12);
            var prb = pescador.AddComponent<Rigidbody>();
            prb.constraints = RigidbodyConstraints.FreezeRotation;
            var rz = pescador.AddComponent<Rez>();
            pescador.Serializar();
            rz.Con("Rez_datos", pescador.GetComponent<Datos>());
            rz.Impulso.Con("impulso", prb).Con("cuerpos", new List<Rigidbody> { prb });
            rz.De("flotar").Con("impulso_hacia_arriba", 0.5f).Con("profundidad", 0.5f);
            pescador.AddComponent<Entrar_agua_NPC>().Con("flotar", rz);
            foreach (var (nombre, x) in new[] { ("Pie izquierdo pescador", -0.2f), ("Pie derecho pescador", 0.2f) })
            {
                var pie = Nuevo(nombre, pescador.transform, typeof(SphereCollider));
                pie.transform.localPosition = new Vector3(x, -0.9f, 0);
                pie.GetComponent<SphereCollider>().isTrigger = true; pie.GetComponent<SphereCollider>().radius = 0.1f;
            }

            // ---- a coconut floating in the lake (Objeto_iterativo)
            var coco = Nuevo("Coco flotante", null, typeof(SphereCollider), typeof(Objetos_acciones));
            coco.tag = "comida/coco"; coco.layer = 21;
            coco.transform.position = new Vector3(90, 6, 5);
            coco.GetComponent<SphereCollider>().radius = 0.3f;
            var corb = coco.AddComponent<Rigidbody>();
            var oi = coco.AddComponent<Objeto_iterativo>();
            coco.Serializar();
            oi.Con("impulso", corb).Con("Funcion_del_objeto", "comida").Con("nom", ComidaDato("coco")).Con("accion", coco.GetComponent<Objetos_acciones>());
            oi.De("Flotar").Con("impulso_hacia_arriba", 0.2f).Con("profundidad", 0f);

            // ---- the chain (a piece to pick up, layer 10, tag "plataformas", priority 1): Rae/Coger_Pieza unlocks Rae/Sumergirse
            var cadena = Nuevo("cadena", null, typeof(BoxCollider), typeof(Objetos_acciones), typeof(Objeto_iterativo));
            cadena.tag = "plataformas"; cadena.layer = 10;
            cadena.transform.position = new Vector3(64, 1, 10);
            var cb = cadena.GetComponent<BoxCollider>(); cb.isTrigger = true; cb.size = new Vector3(2, 2, 2); cb.layerOverridePriority = 1;
            cadena.Serializar();
            cadena.GetComponent<Objeto_iterativo>().Con("nom", ComidaDato("cadena")).Con("accion", cadena.GetComponent<Objetos_acciones>());

            // ---- Recargar_objetos: a second after the scene starts the lake's water mesh becomes the flat plane
            var malla = lago.gameObject.AddComponent<MeshFilter>();
            malla.mesh = new Mesh { name = "Olas" };
            Pieza<Recargar_objetos>("Recargar agua", null).Con("plano", new Mesh { name = "Plano" }).Con("agua", new List<MeshFilter> { malla });
        }
    }

    /// <summary>
    /// The host's part of Rae's Animator Controller for water: the swim state is entered when "estado" turns 3
    /// with "Nadas" off (its StateMachineBehaviour nadar is told), and the swim clip's curve "velocidad_curva"
    /// (a flat placeholder of 1, as the clip is missing) scales her strokes while she is in it.
    /// </summary>
    public class EstadoNadar : MonoBehaviour
    {
        [SerializeField] Animator estado;
        [SerializeField] StateMachineBehaviour comportamiento;
        bool nadando;

        void Awake() => estado.AgregarComportamiento(comportamiento);

        void LateUpdate()
        {
            bool ahora = estado.GetInteger("estado") == 3 && !estado.GetBool("Nadas");
            if (ahora == nadando) return;
            nadando = ahora;
            if (ahora) estado.Estado("nadar");
            estado.SetFloat("velocidad_curva", ahora ? 1f : 0f);
        }
    }
}
