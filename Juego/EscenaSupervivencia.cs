// Survival, food and fire. In the Rae prefab: the stamina rates, the HUD's weather
// and fire icons, the skin and its textures, the clothes that burn, the water handler (Entrar_agua) with its
// heat and cold zones, the hold points (ligaduras) and Yukari's giant hands (mano_gigante, "mano grande").
// In the scene, west of the start: heat and cold zones, a hot spring, a permanent campfire, foods (mango,
// coconut that cooks, watermelon that the big hand breaks), three empty jars with clean and dirty ponds and an
// udder, dough and an oven, firewood that becomes a campfire that burns out, and three gas vents in a chain.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Juego
{
    public static partial class Escenas
    {
        static void Supervivencia(GameObject rae)
        {
            GameObject fogataPrefab; Dictionary<string, GameObject> comidas;
            using (Motor.Prefabs()) { SupervivenciaRae(rae); (fogataPrefab, comidas) = PrefabsSupervivencia(); }

            // the fire events' listener (Fogatas, Lenia and their burn-out raise event 8 or 10 on listener 0)
            var oyente = Nuevo("Eventos fuego", null).AddComponent<Registrar_Scriptable_evento>();
            oyente.evento = EventosFuego;
            oyente.responder_Lista = Enumerable.Range(0, 11).Select(i => new UnityEvent()).ToList();

            // heat and cold zones and a hot spring: water-layer volumes (4) that Entrar_agua answers
            Volumen("Zona_calor", "calor", new Vector3(-30, 1, -10));
            Volumen("Zona_frio", "frio", new Vector3(-40, 1, -10));
            Volumen("Aguas_termales", "abajo", new Vector3(-50, 1, -10)).AddComponent<RippleEffect>().Son_termales = true;
            Volumen("Estanque", "abajo", new Vector3(-70, 1, -10)).AddComponent<RippleEffect>();
            Volumen("Charco", "abajo", new Vector3(-80, 1, -10)).AddComponent<RippleEffect>().Con("agua_limpia", false);

            // a permanent campfire: its flames (layer 12, "Fogata", priority 0) burn Rae, cook food, heat a jar, light wood
            var fogata = Fogata("Fogata", true);
            fogata.transform.position = new Vector3(-30, 0.5f, -25);

            // food laid out to pick up (Rae/Tomar), cook, break, fill and bake
            GameObject Poner(string n, Vector3 p) { var g = Object.Instantiate(comidas[n], p, Quaternion.identity); g.name = n; return g; }
            Poner("Mango", new Vector3(-20, 0.5f, -20));
            Poner("Coco", new Vector3(-24, 0.5f, -20));
            Poner("Sandia", new Vector3(-28, 0.5f, -20));
            Poner("Jarron", new Vector3(-60, 0.5f, -20));
            Poner("Jarron", new Vector3(-56, 0.5f, -20)).name = "Jarron_2";
            Poner("Jarron", new Vector3(-52, 0.5f, -20)).name = "Jarron_3";
            Poner("Masa", new Vector3(-64, 0.5f, -20));

            // the udder: the right hand's hits fill an empty jar held in its reach (layer 21 "golpe" zone)
            var ubre = Nuevo("Ubre", null, typeof(Rigidbody), typeof(BoxCollider), typeof(SphereCollider), typeof(Hubre));
            ubre.transform.position = new Vector3(-70, 1.5f, -30);
            var urb = ubre.GetComponent<Rigidbody>(); urb.useGravity = false; urb.constraints = RigidbodyConstraints.FreezeAll;
            var alcance = ubre.GetComponent<SphereCollider>(); alcance.isTrigger = true; alcance.radius = 2;
            var ordenar = Nuevo("Zona_ubre", ubre.transform, typeof(SphereCollider));
            ordenar.layer = 21; ordenar.tag = "golpe";
            var oc = ordenar.GetComponent<SphereCollider>(); oc.isTrigger = true; oc.radius = 2;

            // the oven: a fire inside opens its baking zone (layer 0, "Fogata", priority 1)
            var horno = Nuevo("Horno", null, typeof(BoxCollider), typeof(horno));
            horno.transform.position = new Vector3(-64, 1, -30);
            horno.transform.localScale = new Vector3(3, 2, 3);
            horno.GetComponent<BoxCollider>().isTrigger = true;
            var zonaHorno = Nuevo("Zona_horno", horno.transform, typeof(BoxCollider));
            zonaHorno.tag = "Fogata";
            var zh = zonaHorno.GetComponent<BoxCollider>(); zh.isTrigger = true; zh.layerOverridePriority = 1; zh.enabled = false;
            horno.GetComponent<horno>().Con("zona", zh);

            // firewood: lit by a campfire, it burns 15 s; the big hand makes it a campfire
            var lenia = Nuevo("Lenia", null, typeof(Rigidbody), typeof(BoxCollider), typeof(MeshRenderer), typeof(Arma_generica), typeof(Lenia));
            lenia.layer = 10; lenia.tag = "armas/palo";
            lenia.transform.position = new Vector3(-36, 0.5f, -30);
            var zonaQuemar = Llamas("Zona_quemar", lenia.transform);
            zonaQuemar.SetActive(false);
            var luzLenia = Pieza<Light>("Luz lenia", lenia.transform); luzLenia.enabled = false;
            lenia.GetComponent<Arma_generica>().Con("e", Arma("lenia")).Con("impulso", lenia.GetComponent<Rigidbody>())
                .Con("colicionadores", new List<Collider> { lenia.GetComponent<BoxCollider>() }).Con("Eventos_base", EventosFuego);
            lenia.GetComponent<Lenia>().Con("Fogata_prefap", fogataPrefab).Con("Arma", lenia.GetComponent<Arma_generica>())
                .Con("arma_quemada", Arma("lenia quemada")).Con("arma_incendiada", Arma("lenia incendiada"))
                .Con("impulso", lenia.GetComponent<Rigidbody>()).Con("textura", lenia.GetComponent<MeshRenderer>())
                .Con("Textura_quemada", new Material((Shader)null) { name = "Lenia quemada" })
                .Con("fuego", Pieza<ParticleSystem>("Fuego lenia", lenia.transform)).Con("chispas", Pieza<ParticleSystem>("Chispas", lenia.transform))
                .Con("calor", Pieza<ParticleSystem>("Calor lenia", lenia.transform)).Con("Luz", luzLenia)
                .Con("Zona_quemar", zonaQuemar).Con("eventos_base", EventosFuego).Con("encender_con_la_mano", true);
            lenia.Serializar();

            // three gas vents in a row: each lights the next (Encender_gas calls them before it marks itself lit)
            var gases = Enumerable.Range(0, 3).Select(i => Gas("Gas_" + (i + 1), new Vector3(-40 - 4 * i, 0.5f, -40))).ToList();
            for (int i = 0; i < 3; i++) gases[i].Con("fuentes_cercanas", gases.Skip(i + 1).Take(1).ToList());
        }

        static Eventos_scriptables EventosFuego;

        /// <summary>Rae's prefab: what survival reads on her, her HUD and her controls.</summary>
        static void SupervivenciaRae(GameObject rae)
        {
            var r = rae.GetComponent<Rae>();
            var t = rae.transform;
            var h = rae.GetComponentInChildren<pausa>(true).transform;
            var ctl = r.De("control");

            // stamina: the inspector's rates (the code's defaults) and its colour
            ((Energia)ctl.De("controlar_energia")).Con("perdida_energia", Energia.perdida_default).Con("ganancia_energia", Energia.ganancia_default);
            ((TMPro.TextMeshProUGUI)ctl.De("tiempo_comida")).enabled = false;   // the food timer shows only while a food works

            // the weather and fire icons, the fire and drops on her, the skin and its textures, her burnable clothes
            r.sol = Pieza<Image>("Icono sol", h); r.calor = Pieza<Image>("Icono calor", h); r.lluvia = Pieza<Image>("Icono lluvia", h); r.fuego = Pieza<Image>("Icono fuego", h);
            r.calor.enabled = r.lluvia.enabled = r.fuego.enabled = false;
            r.pieles = Enumerable.Range(0, 5).Select(i => (Texture)new Texture2D(1, 1) { name = "Piel " + i }).ToList();
            r.Con("Fuego", Pieza<ParticleSystem>("Fuego Rae", t)).Con("Gotas", Pieza<ParticleSystem>("Gotas", t))
             .Con("piel", new Material((Shader)null) { name = "Piel" }).Con("color_original", Color.white)
             .Con("ropa", ((pausa)r.De("pausa_controlador")).De("ropa"));

            // her trigger detector (what she can reach: food, zones), off while Yukari is played
            var detector = Nuevo("Detector", t, typeof(SphereCollider)).GetComponent<SphereCollider>();
            detector.isTrigger = true; detector.radius = 1.5f;
            r.Con("Detectores_trigers", new List<Collider> { detector });

            // the water handler on her body: water, heat and cold volumes
            var rb = rae.GetComponent<Rigidbody>();
            rae.AddComponent<Entrar_agua>().Con("resistencia", 1f).Con("impulso", rb).Con("estado", rae.GetComponent<Animator>()).Con("seguir", r)
                .Con("detector_", rae.transform.Find("Detector orilla").GetComponent<BoxCollider>()).Con("punto_mas_bajo", t);

            // Yukari's giant hands ("mano grande", shown by combate/activar_modo_pelea) and the hold points: the shared set;
            // they strike with Rae's strike hands, so they break the watermelon and make the firewood a campfire
            var manos = (List<Manos>)r.De("Manos_golpes");
            foreach (var g in ManosGigantes(rae))
                if (g.GetComponent<GolpeManoGigante>() == null)
                    g.AddComponent<GolpeManoGigante>().Con("mano", g.GetComponent<Manos>()).Con("golpes", manos);
            // releasing coger_amigo (the head look), if not yet wired
            if (r.De("cabeza_controlador") == null) r.Con("cabeza_controlador", Pieza<UnityEngine.Animations.ParentConstraint>("Control cabeza", t));
            if (r.De("Cabeza") == null) r.Con("Cabeza", Pieza<UnityEngine.Animations.Rigging.Rig>("Rig cabeza", t));
        }

        static GameObject Volumen(string nombre, string tag, Vector3 p)
        {
            var g = Nuevo(nombre, null, typeof(BoxCollider));
            g.layer = 4; g.tag = tag;
            g.transform.position = p; g.transform.localScale = new Vector3(6, 3, 6);
            g.GetComponent<BoxCollider>().isTrigger = true;
            return g;
        }

        /// <summary>A fire zone: layer 12, tag "Fogata", priority 0, a trigger.</summary>
        static GameObject Llamas(string nombre, Transform padre)
        {
            var g = Nuevo(nombre, padre, typeof(BoxCollider));
            g.layer = 12; g.tag = "Fogata";
            g.GetComponent<BoxCollider>().isTrigger = true;
            g.GetComponent<BoxCollider>().size = new Vector3(2, 2, 2);
            return g;
        }

        /// <summary>A campfire: its flames' collider (on it: a jar asks it for its Fogatas) turns on 2 s after it appears.</summary>
        static GameObject Fogata(string nombre, bool permanente)
        {
            var g = Llamas(nombre, null);
            g.AddComponent<Fogatas>();
            var llamas = g.GetComponent<BoxCollider>();
            llamas.enabled = false;
            g.GetComponent<Fogatas>().Con("colicionadores", new List<Collider> { llamas })
                .Con("Fuegos", new List<ParticleSystem> { Pieza<ParticleSystem>("Fuego fogata", g.transform) })
                .Con("Es_permanente", permanente).Con("eventos_base", EventosFuego);
            return g;
        }

        static Gas Gas(string nombre, Vector3 p)
        {
            var g = Nuevo(nombre, null, typeof(BoxCollider), typeof(AudioSource), typeof(Gas));
            g.transform.position = p;
            g.GetComponent<BoxCollider>().isTrigger = true;
            g.GetComponent<BoxCollider>().size = new Vector3(2, 2, 2);
            var fuego = Llamas("Llamas gas", g.transform).GetComponent<BoxCollider>();
            fuego.enabled = false;
            var luz = Pieza<Light>("Luz gas", g.transform); luz.enabled = false;
            return g.GetComponent<Gas>().Con("activador", g.GetComponent<BoxCollider>()).Con("fuego", fuego)
                .Con("gas", Pieza<ParticleSystem>("Gas", g.transform)).Con("fogata", Pieza<ParticleSystem>("Fuego gas", g.transform))
                .Con("calor", Pieza<ParticleSystem>("Calor gas", g.transform)).Con("luz", luz)
                .Con("sonido", g.GetComponent<AudioSource>()).Con("efecto", Sonidos("Sonidos gas", 2));
        }

        /// <summary>The campfire that firewood becomes, and the foods (each a prefab, named as its Comida).</summary>
        static (GameObject, Dictionary<string, GameObject>) PrefabsSupervivencia()
        {
            EventosFuego = ScriptableObject.CreateInstance<Eventos_scriptables>().Nombrar("Eventos fuego");
            var fogata = Fogata("Fogata", false);
            var c = new Dictionary<string, GameObject>();
            GameObject Comer(string nombre, string id, string cocido = null)
            {
                // one body collider: priority 1 marks it as food that Rae's trigger detector can take
                var g = Nuevo(nombre, null, typeof(Rigidbody), typeof(BoxCollider), typeof(MeshRenderer), typeof(Comida_generica));
                g.tag = "comida/coco"; g.layer = 18;
                g.transform.localScale = Vector3.one * 0.5f;
                g.GetComponent<BoxCollider>().layerOverridePriority = 1;
                var cg = g.GetComponent<Comida_generica>().Con("alimento", ComidaDato(id)).Con("Objeto", g.GetComponent<Rigidbody>())
                    .Con("Colicion_base", g.GetComponent<BoxCollider>()).Con("Textura", g.GetComponent<MeshRenderer>())
                    .Con("comida_cocida", new Material((Shader)null) { name = nombre + " cocido" });
                if (cocido != null) cg.Con("alimento_cocido", ComidaDato(cocido));
                g.Serializar();
                return c[nombre] = g;
            }
            Comer("Mango", "mango");
            Comer("Coco", "coco", "coco cocido");
            Comer("Sandia_partida", "sandia partida");
            Comer("Sandia", "sandia").GetComponent<Comida_generica>().Con("comida_partida_prefap", c["Sandia_partida"]);
            Comer("Pan", "pan");
            Comer("Masa", "masa").GetComponent<Comida_generica>().Con("comida_preparada", c["Pan"]);
            Comer("Leche", "leche");
            Comer("Agua_caliente", "agua caliente");
            Comer("Agua", "agua").GetComponent<Comida_generica>().Con("agua_caliente", c["Agua_caliente"]);
            var jarron = Comer("Jarron", "jarron vacio").GetComponent<Comida_generica>();
            // dirty water drips out (5 s, then 7 s) and leaves the jar empty again
            var sucia = Comer("Agua_sucia", "agua sucia");
            var plano = Nuevo("Agua plano", sucia.transform);
            sucia.GetComponent<Comida_generica>().Con("es_agua_sucia", true).Con("agua_plano", plano)
                .Con("gotas", Pieza<ParticleSystem>("Gotas", sucia.transform)).Con("agua", c["Agua"]).Con("agua_sucia", sucia).Con("leche", c["Leche"]);
            jarron.Con("es_un_jarron", true).Con("agua", c["Agua"]).Con("agua_sucia", sucia).Con("leche", c["Leche"]);
            return (fogata, c);
        }
    }
}
