// Yukari. In the Rae prefab: Yukari off until she is recruited (pausa.Activar_yukari turns her and her
// HUD on), her PlayerInput (pausa.Yukari_control), her trigger (triger, on layer 13 tagged "amigo": Rae's talk
// trigger offers coger_amigo there, and Rae inside it stops her following), the giant hands and bracelet of
// Control_Rae, and the listener of the recruiting event (Registrar_Scriptable_evento: event 1 → Activar_yukari).
// In the scene: the wild Yukari (Yukari_NPC, whose talk's tenth line does "Activar yukari"), a hot spring
// (RippleEffect.Son_termales), a coconut she can eat, an entrance (layer 9 "entrada") and three activators
// (Activador_yuka, layer 9 "amigo") with the chest, wagon and barge that their Oyende_activador_yuka free.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.UI;

namespace Juego
{
    public static partial class Escenas
    {
        static void Yukari(GameObject rae)
        {
            var eventos = ScriptableObject.CreateInstance<Eventos_scriptables>().Nombrar("Eventos yukari");
            using (Motor.Prefabs()) YukariEnRae(rae, eventos);

            // the wild Yukari: talking with her, the tenth line recruits her (Yukari_NPC.Accion(9, "Activar yukari"))
            var salvaje = Nuevo("Yukari salvaje", null, typeof(SphereCollider), typeof(Datos), typeof(Yukari_NPC));
            salvaje.layer = 13; salvaje.tag = "amigo";
            salvaje.transform.position = new Vector3(-8, 1, -8);
            var sc = salvaje.GetComponent<SphereCollider>(); sc.isTrigger = true; sc.radius = 2f;
            salvaje.Serializar();
            var dialogo = Dialogo("Yukari", 10).Con("accion", Enumerable.Range(0, 10).Select(i => i == 9 ? "Activar yukari" : "").ToList());
            salvaje.GetComponent<Yukari_NPC>().Con("datos_base", salvaje.GetComponent<Datos>().Con("cabeza", salvaje.transform)
                .Con("Dialogos_coleccion", new List<Dialogos> { dialogo }).Con("Eventos_establecidos", eventos));

            // a hot spring (water, layer 4), its volume up to 6 m: she hops in it (+5 on each landing, and +5 when handed back) without leaving it
            var termales = Nuevo("Aguas termales", null, typeof(BoxCollider), typeof(RippleEffect));
            termales.layer = 4; termales.GetComponent<BoxCollider>().isTrigger = true;
            termales.transform.position = new Vector3(10, 2.5f, 10); termales.transform.localScale = new Vector3(4, 7, 4);
            termales.GetComponent<RippleEffect>().Son_termales = true;

            // a coconut (layer 18, "comida/coco"): a solid body and the trigger where Yukari finds it
            var coco = Nuevo("Coco yukari", null, typeof(Rigidbody), typeof(SphereCollider), typeof(Comida_generica));
            coco.layer = 18; coco.tag = "comida/coco";
            coco.transform.position = new Vector3(10, 0.3f, -10);
            var alcance = coco.AddComponent<SphereCollider>(); alcance.isTrigger = true; alcance.radius = 1.5f;
            coco.GetComponent<SphereCollider>().radius = 0.3f;
            coco.Serializar();
            coco.GetComponent<Comida_generica>().Con("alimento", ComidaDato("coco")).Con("Objeto", coco.GetComponent<Rigidbody>()).Con("Colicion_base", coco.GetComponent<SphereCollider>());

            // an entrance: leaving it sets Yukari's floor back to "abajo"
            var entrada = Nuevo("Entrada", null, typeof(BoxCollider));
            entrada.layer = 9; entrada.tag = "entrada"; entrada.GetComponent<BoxCollider>().isTrigger = true;
            entrada.transform.position = new Vector3(-10, 1, -20); entrada.transform.localScale = new Vector3(3, 3, 3);

            // the activators and what each frees: a body held kinematic 2 m above the ground
            foreach (var (id, nombre, x) in new (sbyte, string, float)[] { (0, "Cofre", -20), (1, "Vagon", -30), (3, "Barcaza", -40) })
            {
                var activador = Nuevo("Activador " + nombre, null, typeof(BoxCollider), typeof(Activador_yuka));
                activador.layer = 9; activador.tag = "amigo"; activador.GetComponent<BoxCollider>().isTrigger = true;
                activador.transform.position = new Vector3(x, 1, 0); activador.transform.localScale = new Vector3(3, 3, 3);
                activador.GetComponent<Activador_yuka>().Con("ID", id);
                var cuerpo = Nuevo(nombre, null, typeof(Rigidbody), typeof(BoxCollider), typeof(Oyende_activador_yuka));
                cuerpo.transform.position = new Vector3(x, 3, 5);
                cuerpo.GetComponent<Rigidbody>().isKinematic = true;
                cuerpo.Serializar();
                var oyente = cuerpo.GetComponent<Oyende_activador_yuka>().Con("ID", id);
                oyente.De("Impulso").Con("impulso", cuerpo.GetComponent<Rigidbody>());
            }
        }

        /// <summary>The Rae prefab's part: Yukari waits off, her input, range, HUD, giant hands and the recruiting listener.</summary>
        static void YukariEnRae(GameObject rae, Eventos_scriptables eventos)
        {
            var t = rae.transform;
            var ps = rae.GetComponentInChildren<pausa>(true);
            var h = ps.transform;
            var yuka = t.Find("Yukari").gameObject;
            var ctl = rae.GetComponent<Rae>().De("control");

            // her trigger (triger): Rae inside it stops her following; on layer 13 "amigo", where Rae's talk trigger offers coger_amigo
            var rango = Pieza<SphereCollider>("Alcance yukari", yuka.transform);
            rango.gameObject.layer = 13; rango.gameObject.tag = "amigo";
            rango.isTrigger = true; rango.radius = 1.5f;
            yuka.GetComponent<Yukari>().Con("triger", rango);

            // her PlayerInput, off while Rae is played
            var entrada = yuka.AddComponent<PlayerInput>();
            entrada.actions = new Control_juego().asset;
            entrada.enabled = false;

            // her HUD, shown once she is recruited
            var interfaz = new List<GameObject> { ((Image)ctl.De("Yukari_energia")).gameObject, ((RawImage)ctl.De("Yukari_sano")).gameObject, ((RawImage)ctl.De("Yukari_agotado")).gameObject };
            ps.Con("Yukari_control", entrada).Con("interfaz_yukari", interfaz);

            // the giant hands and the bracelet (the shared set, off until combate/activar_modo_pelea and pausa.usar_Brazalete)
            ManosGigantes(rae);

            // the recruiting event: listener 0 of "Eventos yukari", its response 1 turns Yukari on
            var activar = new UnityEvent();
            activar.AddListener(ps.Activar_yukari);
            Nuevo("Eventos yukari", t, typeof(Registrar_Scriptable_evento)).GetComponent<Registrar_Scriptable_evento>()
                .Con("evento", eventos).Con("responder_Lista", new List<UnityEvent> { new UnityEvent(), activar });

            // until then she and her HUD are off
            yuka.SetActive(false);
            foreach (var g in interfaz) g.SetActive(false);
        }
    }
}
