// The inventory and outfits. In the Rae prefab: pausa's item buttons on the pause
// canvas, in rows that `navegar` walks (clothes, then foods, then weapons), each named as Seleccionar reads it
// and showing its description; the food options (Comer, Alimentar yukari, Soltar comida) and the weapon options
// (Tomar arma, Equipar, Soltar arma); the food and weapon prefabs that pausa drops and spawns; the bracelet,
// hat and skin pieces; Rae's stored-item report; Rae's hand bindings, back and Yukari's giant hands (what
// storing, equipping and the bracelet go through). In the scene: a watermelon and a machete to store, the pieces
// anillo, brazalete and Aretes to pick up (Rae/Coger_Pieza), a bird that follows her when the ring lets her hair
// loose, and the anti-gravity beam the bracelet switches on.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Splines;
using UnityEngine.UI;

namespace Juego
{
    public static partial class Escenas
    {
        /// <summary>pausa's foods by index: the button names Seleccionar switches on, the pausa method each button calls, the prefab field.</summary>
        static readonly string[] BotonesComida = { "sandia", "sandia Partida", "mango", "papaya", "Pera", "Coco", "Coco cocido", "Uvas", "Cebolla", "Cebolla cocida",
            "jitomate", "jitomate cocido", "Agua", "Huevos", "Huevo cocido", "Pescado", "Pescado cocido", "Leche", "Pan", "Trigo" };
        static readonly string[] MetodosComida = { "Sandia", "Sandia_partida", "Mango", "Papaya", "Pera", "Coco", "Coco_cocido", "Uvas", "Cebolla", "Cebolla_cocida",
            "Jitomate", "Jitomate_cocido", "Agua", "Huevo", "Huevo_cocido", "Pescado", "Pescado_cocido", "Leche", "Pan", "Trigo" };
        static readonly string[] PrefabsComida = { "sandia", "sandia_partida", "mango", "papaya", "pera", "coco", "coco_cocido", "uva", "cebolla", "cebolla_cocida",
            "jitomate", "jitomate_cocido", "agua", "huevo", "huevo_cocido", "pescado", "pescado_cocido", "leche", "pan", "trigo" };

        static void Inventario(GameObject rae)
        {
            using (Motor.Prefabs()) InventarioRae(rae);
            ObjetosInventario();
        }

        static void InventarioRae(GameObject rae)
        {
            var t = rae.transform;
            var r = rae.GetComponent<Rae>();
            var ps = rae.GetComponentInChildren<pausa>(true);
            var h = ps.transform;
            var ctl = r.De("control");
            var comidas = (List<Comida>)ps.De("_C");
            var raiz = ((Canvas)ps.De("Plantilla")).transform;

            // the descriptions Seleccionar shows: weapons 0-4, clothes 5-12, foods 13-32, in both languages
            var nombres = new[] { "machete", "martillo", "palo", "barilla", "tronco", "toga", "vestido corto", "falda", "ropa fresca", "anillo", "aretes", "sombrero viejo", "brazalete" }
                .Concat(comidas.Select(c => c.id)).ToList();
            var descripciones = ScriptableObject.CreateInstance<Dialogos>().Con("nombre", "Descripciones")
                .Con("dialogos_ingles", nombres.Select(n => "About the " + n).ToList()).Con("dialogos_esp", nombres.Select(n => "Acerca de " + n).ToList());
            var informacion = Texto("Informacion", raiz);
            var desplazar = new[] { "Lista ropa", "Lista comida", "Lista armas" }.Select(n => Pieza<ScrollRect>(n, raiz)).ToArray();
            var sonidoSeleccion = Pieza<AudioSource>("Sonido seleccion", h);
            var sonidosMenu = Sonidos("Sonidos seleccion");
            Button Articulo(string nombre, float x, float y, UnityEngine.Events.UnityAction alPulsar)
            {
                var b = Boton(nombre, raiz, alPulsar);
                b.transform.localPosition = new Vector3(x, y, 0);
                b.gameObject.AddComponent<Seleccionar>().Con("seleccionar", sonidoSeleccion).Con("sonidos", sonidosMenu)
                    .Con("Moverse_ropa", desplazar[0]).Con("Moverse_comida", desplazar[1]).Con("Moverse_armas", desplazar[2])
                    .Con("informacion", informacion).Con("Informacion_datos", descripciones);
                return b;
            }

            // on the pause canvas, right of its first button: clothes (row y = 0), foods (y = -1), weapons (y = -2)
            var ropa = new (string, UnityEngine.Events.UnityAction)[] { ("toga", ps.Toga), ("falda", ps.Falda), ("vestido corto", ps.Vestido_corto), ("Ropa fresca", ps.ropa_fresca),
                ("Anillo", ps.Anillo), ("Aretes", ps.Activar_Aretes), ("Sombrero viejo", ps.sombrero_viejo), ("Brazalete", ps.usar_Brazalete) };
            for (int i = 0; i < ropa.Length; i++) Articulo(ropa[i].Item1, 2 + i, 0, ropa[i].Item2);
            for (int i = 0; i < BotonesComida.Length; i++)
            {
                var metodo = MetodosComida[i];
                Articulo(BotonesComida[i], 2 + i, -1, () => ps.SendMessage(metodo));
            }
            var armas = new (string, UnityEngine.Events.UnityAction)[] { ("Machete", ps.Machete), ("Martillo", ps.Martillo), ("Palo", ps.Palo), ("Barilla", ps.Barilla), ("troncos", ps.Tronco) };
            for (int i = 0; i < armas.Length; i++) Articulo(armas[i].Item1, 2 + i, -2, armas[i].Item2);

            // the food options: eat, feed Yukari, drop (Comida_boton is the first one selected)
            var opcionesComida = ((Canvas)ps.De("Comida_opciones")).transform;
            ps.Con("Comida_boton", Boton("Comer", opcionesComida, ps.Comer));
            Boton("Alimentar yukari", opcionesComida, ps.alimentar_yukari);
            Boton("Soltar comida", opcionesComida, ps.Soltar);

            // the weapon options: take in hand (boton_tomar), carry on the back, drop
            var opcionesArmas = ((Canvas)ps.De("plantilla_escojer")).transform;
            var tomar = (Button)ps.De("boton_tomar");
            tomar.name = "Tomar arma"; tomar.transform.SetParent(opcionesArmas, false); tomar.onClick.AddListener(ps.Armar);
            Boton("Equipar", opcionesArmas, ps.Equipar);
            Boton("Soltar arma", opcionesArmas, ps.Soltar_arma);

            // the food that pausa drops in front of Rae, and the weapons it spawns for her
            for (int i = 0; i < PrefabsComida.Length; i++) ps.Con(PrefabsComida[i] + "_prefab", ComidaInventario("Comida " + comidas[i].id, comidas[i]));
            ps.Con("Arma_1", ArmaInventario("Arma machete", Arma("machete"))).Con("Arma_2", ArmaInventario("Arma martillo", Arma("martillo")))
              .Con("Arma_3", ArmaInventario("Arma palo", Arma("palo"))).Con("Arma_4", ArmaInventario("Arma barilla", Arma("barilla")))
              .Con("tronco", ArmaInventario("Arma tronco", Arma("tronco")));

            // the bracelet (pausa, Rae's telekinesis and the giant hands read the same piece: Yukari's giant hands' set), hat icon, skin
            var gigantes = ManosGigantes(rae);
            var piel = new Material((Shader)null) { name = "Piel Rae" };
            ps.Con("Sombreo_V", Pieza<RawImage>("Sombrero icono", h))
              .Con("Rae_piel", piel).Con("piel_", new Texture2D(4, 4) { name = "Piel" }).Con("piel_maya", new Texture2D(4, 4) { name = "Piel maya" });
            r.Con("piel", piel).Con("color_original", Color.white);

            // Rae's report of a stored item: text, count and picture (foods 0-19, tools 20-24, pieces 25-29)
            var informe = Nuevo("Informe", h); informe.SetActive(false);
            r.Con("plantilla_Informe", informe).Con("informacion_objeto", Texto("Informe texto", informe.transform)).Con("cantidad", Texto("Informe cantidad", informe.transform))
             .Con("imagen_de_objeto_seleccionado", Pieza<RawImage>("Informe imagen", informe.transform))
             .Con("imagenes_objetos", Enumerable.Range(0, 30).Select(i => (Texture)new Texture2D(4, 4) { name = "Objeto " + i }).ToList())
             .Con("Informacion_plantilla", ScriptableObject.CreateInstance<Dialogos>().Con("dialogos_ingles", new List<string> { "Stored: ", "Stored tool: " })
                  .Con("dialogos_esp", new List<string> { "Guardaste: ", "Guardaste herramienta: " }));

            // the hand bindings (0, 1 Rae's hands; 2, 3 Yukari's giant hands) come with the giant hands; the back
            var ligaduras = (List<BoxCollider>)ctl.De("ligaduras");
            var punto = Nuevo("Punto ave Rae", t).transform; punto.localPosition = new Vector3(0.5f, 2.2f, -0.5f);   // where a bird follows her
            var espalda = Nuevo("Espalda", t).transform; espalda.localPosition = new Vector3(0, 1.2f, -0.7f);
            ((Lastimarse)((Zonas_de_golpes)((List<Zonas_de_golpes>)ctl.De("Z_Golpes"))[0]).De("vida")).Con("vida", r.De("_vida"));
            ((Datos)r.De("Datos_rae")).Con("Manita", ligaduras[1].transform).Con("Manota", gigantes[0].transform).Con("espalda", espalda)
                .Con("Manita_coll", ligaduras[1]).Con("Datos_base", ScriptableObject.CreateInstance<Personaje_datos>())
                .Con("puntos", new List<Transform> { punto });
        }

        /// <summary>A food prefab: a solid body on the ground and, on layer 18, the pick-up zone Rae answers.</summary>
        static GameObject ComidaInventario(string nombre, Comida dato)
        {
            var g = Nuevo(nombre, null, typeof(Rigidbody), typeof(SphereCollider), typeof(BoxCollider), typeof(Comida_generica));
            g.layer = 18; g.tag = "comida/coco";
            g.GetComponent<SphereCollider>().radius = 0.25f;
            var zona = g.GetComponent<BoxCollider>();
            zona.isTrigger = true; zona.size = new Vector3(2, 2, 2); zona.layerOverridePriority = 1;
            g.Serializar().GetComponent<Comida_generica>().Con("alimento", dato).Con("Objeto", g.GetComponent<Rigidbody>()).Con("Colicion_base", g.GetComponent<SphereCollider>());
            return g;
        }

        /// <summary>A weapon prefab: a body, the pick-up zone of layer 10 ("armas/palo") and the constraint that holds it to a hand or the back.</summary>
        static GameObject ArmaInventario(string nombre, Armas dato)
        {
            var g = Nuevo(nombre, null, typeof(Rigidbody), typeof(CapsuleCollider), typeof(BoxCollider), typeof(ParentConstraint), typeof(Arma_generica));
            g.layer = 10; g.tag = "armas/palo";
            var cuerpo = g.GetComponent<CapsuleCollider>(); cuerpo.radius = 0.1f; cuerpo.height = 1;
            var zona = g.GetComponent<BoxCollider>();
            zona.isTrigger = true; zona.size = new Vector3(2, 2, 2); zona.layerOverridePriority = 1;
            g.Serializar().GetComponent<Arma_generica>().Con("e", dato).Con("impulso", g.GetComponent<Rigidbody>()).Con("equipar", g.GetComponent<ParentConstraint>())
                .Con("colicionadores", new List<Collider> { g.GetComponent<CapsuleCollider>() });
            return g;
        }

        static void ObjetosInventario()
        {
            // a watermelon and a machete to store, apart from the start along -z
            ComidaInventario("Sandia suelta", ComidaDato("sandia")).transform.position = new Vector3(20, 0.5f, -20);
            ArmaInventario("Machete suelto", Arma("machete")).transform.position = new Vector3(25, 0.5f, -20);

            // the pieces Rae/Coger_Pieza takes (layer 10, "plataformas", priority 1), named as Desbloquear_Item reads them
            float x = 30;
            foreach (var n in new[] { "anillo", "brazalete", "Aretes" })
            {
                var p = Nuevo(n, null, typeof(Rigidbody), typeof(BoxCollider), typeof(Objeto_iterativo), typeof(Objetos_acciones));
                p.layer = 10; p.tag = "plataformas";
                p.GetComponent<Rigidbody>().isKinematic = true;
                var c = p.GetComponent<BoxCollider>(); c.isTrigger = true; c.size = new Vector3(2, 2, 2); c.layerOverridePriority = 1;
                p.transform.position = new Vector3(x, 1, -20); x += 5;
                p.Serializar().GetComponent<Objeto_iterativo>().Con("impulso", p.GetComponent<Rigidbody>()).Con("nom", ComidaDato(n)).Con("accion", p.GetComponent<Objetos_acciones>());
            }

            // a bird that, once Rae has come by, follows her point when the ring lets her hair loose (On_evento_anillo)
            var ave = Nuevo("Ave anillo", null, typeof(Rigidbody), typeof(SphereCollider), typeof(ConstantForce), typeof(Animator), typeof(AudioSource), typeof(Datos), typeof(SplineAnimate));
            ave.transform.position = new Vector3(45, 1, -20);
            var arb = ave.GetComponent<Rigidbody>(); arb.isKinematic = true; arb.drag = 3;
            var asc = ave.GetComponent<SphereCollider>(); asc.isTrigger = true; asc.radius = 1.5f;
            var nido = Enumerable.Range(0, 3).Select(i => { var n = Nuevo("Punto ave anillo " + i, null).transform; n.position = new Vector3(45 + i, 3, -24); return n; }).ToList();
            ave.GetComponent<Datos>().Con("puntos", nido);
            var pico = Nuevo("Pico", ave.transform, typeof(Rigidbody), typeof(Arma_generica));
            pico.GetComponent<Rigidbody>().isKinematic = true;
            pico.Serializar().GetComponent<Arma_generica>().Con("e", Arma("pico")).Con("impulso", pico.GetComponent<Rigidbody>());
            var a = ave.AddComponent<Ave>();
            ave.Serializar();
            a.Con("datos_base", ave.GetComponent<Datos>()).Con("animar", ave.GetComponent<SplineAnimate>()).Con("estado", ave.GetComponent<Animator>())
             .Con("direccion", "abajo").Con("pico", pico.GetComponent<Arma_generica>()).Con("fuerza_arriba_al_volar", 1f)
             .Con("volar", ave.GetComponent<AudioSource>());   // its wings' sound, played when the hour moves it (Sistema_de_dia_noche)
            a.De("impulso").Con("impulso", arb).Con("fuerza", ave.GetComponent<ConstantForce>()).Con("velocidad_atraccion", 2f);

            // the anti-gravity beam: fields that grow when the bracelet is put on
            var rayo = Nuevo("Rayo antigravedad", null, typeof(AudioReverbZone), typeof(ParticleSystem));
            rayo.transform.position = new Vector3(50, 1, -20);
            Transform Marca(string n) => Nuevo(n, rayo.transform).transform;
            var campo = Marca("Campo antigravedad"); campo.gameObject.SetActive(false);
            rayo.AddComponent<Rayo_antigravedad>().Con("campos", new List<Transform> { campo }).Con("abajo", Marca("Rayo abajo")).Con("arriba", Marca("Rayo arriba"))
                .Con("derecha", Marca("Rayo derecha")).Con("izquierda", Marca("Rayo izquierda")).Con("frente", Marca("Rayo frente")).Con("atras", Marca("Rayo atras"))
                .Con("text", new Material((Shader)null) { name = "Rayo" }).Con("zona_sonido", rayo.GetComponent<AudioReverbZone>()).Con("distorcion", rayo.GetComponent<ParticleSystem>());
        }
    }
}
