using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Juego;
using UnityEngine;
using UnityEngine.Splines;
using Xunit;

namespace Pruebas
{
    public class PlantasTests : Comun
    {
        /// <summary>A new game, with Rae's control on (after the intro lock).</summary>
        static void Jugando() { InicioJuegoTests.NuevaPartida(); Ordenes("esperar 18"); }

        static Vector3 Pos(string objeto) => Anfitrion.Buscar(objeto).transform.position;
        static int Veces(string linea) => Debug.Registro.Count(l => l == linea);

        /// <summary>One blow: the object is put into the trunk at (x, 3, z), then back out.</summary>
        static void Golpe(string objeto, float x, float z) =>
            Ordenes($"poner {objeto} {x} 3 {z}", "esperar 0.1", $"poner {objeto} {x} 3 {z + 4}", "esperar 0.1");

        static bool Suelta(GameObject fruta) => fruta.GetComponent<Rigidbody>().constraints == RigidbodyConstraints.None;

        [Fact]
        public void La_fruta_crece_y_cae_a_golpes_y_el_machete_saca_troncos_y_tala()
        {
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 4");
            var frutas = Enumerable.Range(0, 3).Select(i => Anfitrion.Buscar("Arbol fruta " + i)).ToList();
            Assert.True(Componente<Planta_generica>("Arbol").enabled);
            float antes = frutas[0].transform.localScale.x;
            Ordenes("esperar 26");
            Assert.True(frutas[0].transform.localScale.x > antes);
            Assert.False(Componente<Planta_generica>("Arbol").enabled);

            // the giant hand, swung (an animation event), hits the trunk until a fruit comes loose and falls
            Ordenes("evento Mano_grande Vas_a_Golpear True");
            for (int i = 0; i < 10; i++) Golpe("Mano_grande", -20, -30);
            Ordenes("esperar 2");
            var caida = frutas.First(Suelta);
            Assert.True(caida.transform.position.y < 1f);

            // the swung machete drops a log at one of the tree's points, and fells the tree that can be cut
            Ordenes("evento Machete Activar_ataque True");
            Golpe("Machete", -20, -30);
            Assert.Single(Motor.Todos(false).Where(g => g.name == "Tronco(Clone)"));
            Golpe("Machete", -30, -30);
            Assert.True(Anfitrion.Buscar("Arbol_cortable cortado").activeSelf);
            Assert.False(Anfitrion.Buscar("Arbol_cortable hojas").activeSelf);
            Assert.Equal(1, Veces("se llamo evento generico"));
            SinExcepciones();
        }

        [Fact]
        public void Los_golpes_solo_cuentan_con_la_mano_que_golpea_y_un_arbol_sin_fruta_no_suelta_nada()
        {
            Jugando();
            // a hand not swinging does not count, however often it touches
            for (int i = 0; i < 10; i++) Golpe("Mano_grande", -20, -30);
            Assert.DoesNotContain(Enumerable.Range(0, 3).Select(i => Anfitrion.Buscar("Arbol fruta " + i)), Suelta);

            // a tree with no fruit left drops nothing
            var arbol = Componente<Planta_generica>("Arbol");
            foreach (var f in Enumerable.Range(0, 3).Select(i => Anfitrion.Buscar("Arbol fruta " + i))) arbol.Quitar_fruta_lista(f);
            arbol.enabled = false;
            Ordenes("evento Mano_grande Vas_a_Golpear True");
            for (int i = 0; i < 10; i++) Golpe("Mano_grande", -20, -30);
            Assert.DoesNotContain(Enumerable.Range(0, 3).Select(i => Anfitrion.Buscar("Arbol fruta " + i)), Suelta);

            // a machete at rest drops no log; swung, it drops one a blow until the tree's three are gone
            Golpe("Machete", -20, -30);
            Assert.Null(Anfitrion.Buscar("Tronco(Clone)"));
            Ordenes("evento Machete Activar_ataque True");
            for (int i = 0; i < 5; i++) Golpe("Machete", -20, -30);
            Assert.Equal(3, Motor.Todos(false).Count(g => g.name == "Tronco(Clone)"));
            SinExcepciones();
        }

        [Fact]
        public void El_arbol_llama_a_su_protector_cuando_llega_Rae_salvo_si_este_deja_subir()
        {
            Jugando();
            var yuka = Anfitrion.Buscar("Yuka").transform;
            float x = yuka.position.x;

            // a protector that lets Rae climb is not called
            Componente<Datos>("Yuka").permitir_subir(true);
            Ordenes("poner Rae(Clone) -20 1 -27", "esperar 2");
            Assert.Equal(x, yuka.position.x, 2);
            Ordenes("poner Rae(Clone) 0 1 0", "esperar 2.5");

            // one that does not: the Yuka gives its armour Rae as the target and heads for it
            Componente<Datos>("Yuka").permitir_subir(false);
            Ordenes("poner Rae(Clone) -20 1 -27", "esperar 2");
            var arm = Anfitrion.Buscar("Armadura yuka").GetComponent<Armaduya_yuka>();
            Assert.Same(Anfitrion.Buscar("Rae(Clone)").transform, ((Movimientos_ia.Ia_moverse)arm.De("ia_Moverse")).Devolver_objetivo());
            Assert.True(yuka.position.x > x + 1);
            Ordenes("poner Rae(Clone) 0 1 0", "esperar 0.5");
            SinExcepciones();
        }

        [Fact]
        public void Rae_se_esconde_en_el_arbusto_y_la_hierba_la_sigue()
        {
            Jugando();
            var avisos = new List<int>();
            arbusto.On_descubrir_escondite += (a, e) => avisos.Add((int)a);
            var bush = Componente<arbusto>("Arbusto");

            Ordenes("poner Rae(Clone) 14 1 -45", "esperar 1.3");
            Assert.True(Rae.Rea_escondida);
            Assert.True(bush.enabled);
            Assert.Equal(new[] { 1, 1 }, avisos);   // on entering, and the rustle 1.2 s later

            // standing still stops the rustle, moving again starts it; each says so with 0
            Ordenes("accion Rae/moverse 0 1", "soltar Rae/moverse");
            Assert.Equal(new[] { 1, 1, 0 }, avisos);
            Ordenes("accion Rae/moverse 0 1");
            Assert.Equal(new[] { 1, 1, 0, 0 }, avisos);
            Assert.True(Rae.Rea_escondida);

            Ordenes("poner Rae(Clone) 0 1 0", "esperar 0.1");
            Assert.False(Rae.Rea_escondida);
            Assert.False(bush.enabled);
            Assert.Equal(2, avisos.Last());

            // the grass takes Rae's position while she is in it, and stops when she leaves
            Ordenes("poner Rae(Clone) 20 1 -30", "esperar 0.1");
            Assert.True(Componente<malesa>("Malesa").enabled);
            Ordenes("poner Rae(Clone) 0 1 0", "esperar 0.1");
            Assert.False(Componente<malesa>("Malesa").enabled);
            SinExcepciones();
        }

        [Fact]
        public void El_ave_vuela_a_sus_puntos_por_hora_sigue_a_Rae_con_el_anillo_y_picotea()
        {
            Jugando();
            var ave = Componente<Ave>("Ave");
            var dia = Componente<Sistema_de_dia_noche>("Sol");

            // hour 12 always sends it to its first point; hour 6 back to its loop
            Sistema_de_dia_noche.hora_tiempo = 12;
            dia.Dar_accion_del_dia();
            Ordenes("esperar 6");
            Assert.True(Distancia(Pos("Ave"), Pos("Punto ave 0")) < 1.5f, Pos("Ave").ToString());
            Sistema_de_dia_noche.hora_tiempo = 6;
            dia.Dar_accion_del_dia();
            Assert.True(Componente<SplineAnimate>("Ave").enabled);

            // Rae comes: it takes one of her points to follow; with the ring on it follows her
            Ordenes($"poner Rae(Clone) {Pos("Ave").x} {Pos("Ave").y} {Pos("Ave").z}", "esperar 0.1");
            var punto = (Transform)ave.De("seguir");
            Assert.Equal("Punto aves 0", punto.name);
            var anillo = (EventHandler)typeof(pausa).GetField("On_evento_anillo", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            anillo(true, EventArgs.Empty);
            Ordenes("poner Rae(Clone) 0 1 -20", "esperar 6");
            Assert.True(Distancia(Pos("Ave"), punto.position) < 1.5f, Pos("Ave") + " " + punto.position);

            // Rae sends the birds off: the beak attacks for 9 s and the bird stops following
            Ordenes("evento Rae(Clone) Activar_dirijir_aves", "accion Rae/Lanzar_aves");
            var pico = Componente<Arma_generica>("Pico ave");
            Assert.True(pico.Esta_atacando());
            Assert.Null((Transform)ave.De("seguir"));
            Ordenes("esperar 9.1");
            Assert.False(pico.Esta_atacando());
            SinExcepciones();
        }

        [Fact]
        public void La_mariposa_se_posa_en_la_papaya_y_huye_de_Rae()
        {
            InicioJuegoTests.NuevaPartida();
            var mariposa = Componente<Mariposa>("Mariposa");
            var rb = Componente<Rigidbody>("Mariposa");
            Assert.False(Anfitrion.Buscar("Papaya").activeSelf);
            Assert.False(mariposa.enabled);
            Assert.True(rb.isKinematic);
            Assert.Equal(0, Componente<Animator>("Mariposa").GetInteger("estado"));

            // (its draw set so that it flees to a flower, not back to the papaya it sits on; each of Rae's colliders on her
            // layer 6 that enters, body, feet and hit zone, makes one Escapar draw: with 4 the seed ends on Flor 1)
            mariposa.Con("escojer", new System.Random(1));
            Ordenes($"poner Rae(Clone) {Pos("Mariposa").x} 1 {Pos("Mariposa").z}", "esperar 0.1");
            Assert.True(mariposa.enabled);
            Assert.Same(Anfitrion.Buscar("Flor 1"), ((List<GameObject>)mariposa.De("puntos"))[(int)mariposa.De("punto")]);
            Assert.False(rb.isKinematic);
            Assert.Equal(1, Componente<Animator>("Mariposa").GetInteger("estado"));
            SinExcepciones();
        }

        [Fact]
        public void Los_peces_siguen_su_curva_y_la_cambian_al_llegar_Rae_una_vez_cada_3_s()
        {
            Jugando();
            var pez = Componente<pecesito>("Pez");
            var guia = Componente<SplineAnimate>("Guia pez");
            Assert.True(Distancia(Pos("Pez"), guia.transform.position + (Vector3)pez.De("dezplazamiento")) < 2.5f);

            var rutas = Enumerable.Range(0, 3).Select(i => Componente<SplineContainer>("Ruta pez " + i)).ToList();
            var zona0 = Componente<BoxCollider>("Zona_peces_0");
            var zona1 = Componente<BoxCollider>("Zona_peces_1");
            // the first draw picks path 1: the fish takes it and the zone by it takes over
            Cambiar_curva_pez.valor = new System.Random(5);
            Ordenes("poner Rae(Clone) 30 1 -34", "esperar 0.1", "poner Rae(Clone) 0 1 0", "esperar 0.1");
            Assert.Same(rutas[1], guia.Container);
            Assert.False(zona0.enabled);
            Assert.True(zona1.enabled);
            Assert.Equal(1, Veces("peces se movieron"));

            // a draw of path 0, then of path 2: the zone turns itself back on; within 3 s an entry changes nothing, after them it does
            Cambiar_curva_pez.valor = new System.Random(3);
            Ordenes("poner Rae(Clone) 38 1 -34", "esperar 0.1", "poner Rae(Clone) 0 1 0", "esperar 0.1");
            Assert.Same(rutas[0], guia.Container);
            Assert.True(zona0.enabled);
            Ordenes("poner Rae(Clone) 30 1 -34", "esperar 0.1", "poner Rae(Clone) 0 1 0", "esperar 0.1");
            Assert.Equal(2, Veces("peces se movieron"));
            Ordenes("esperar 3", "poner Rae(Clone) 30 1 -34", "esperar 0.1");
            Assert.Equal(3, Veces("peces se movieron"));
            Assert.Same(rutas[2], guia.Container);   // the last path can be picked too
            SinExcepciones();
        }

        [Fact]
        public void La_llave_en_el_boton_abre_la_puerta_y_el_lanzador_tira_una_roca_cada_5_s()
        {
            Jugando();
            var emision = (Material)Componente<Puzzle_1>("Puerta").De("emision");
            var sonido = Componente<AudioSource>("Puerta");

            // another rock on the button does nothing: only "llave 1" opens
            Ordenes("poner Roca lanzada 2 -44 0.5 -60", "esperar 0.5");
            Assert.False(Componente<Animator>("Puerta").enabled);
            Ordenes("poner Roca lanzada 2 -52 4 -60", "poner llave 1 -44 1 -60", "esperar 0.5");
            Assert.True(Componente<Animator>("Puerta").enabled);
            Assert.True(emision.IsKeywordEnabled("_EMISSION"));
            Assert.True(sonido.isPlaying);
            Assert.Null(Anfitrion.Buscar("Boton_puerta"));
            Ordenes("esperar 3");
            Assert.False(Componente<Animator>("Puerta").enabled);
            Assert.False(emision.IsKeywordEnabled("_EMISSION"));
            Assert.Equal("Efecto 1", sonido.clip.name);

            // the launcher: one rock every 5 s, in order, then no more
            var rocas = Enumerable.Range(0, 3).Select(i => Componente<Rigidbody>("Roca lanzada " + i)).ToList();
            Ordenes("poner llave 1 -48 1 -60", "esperar 0.5");
            Assert.True(Componente<Animator>("Lanzador").enabled);
            Ordenes("esperar 5");
            Assert.Equal(new[] { false, true, true }, rocas.Select(r => r.isKinematic));
            Ordenes("esperar 5");
            Assert.Equal(new[] { false, false, true }, rocas.Select(r => r.isKinematic));
            Ordenes("esperar 5");
            Assert.All(rocas, r => Assert.False(r.isKinematic));
            Assert.True(rocas[0].position.z < -62f);
            SinExcepciones();
        }

        [Fact]
        public void Los_eventos_de_la_escena_corren_cada_respuesta_una_vez_y_la_palmera_cae()
        {
            Jugando();
            var eventos = Componente<Registrar_Scriptable_evento>("Eventos").evento;
            Assert.Equal(1, eventos.Obtener_cantidad_de_funciones());

            // response 7 calls the scene's generic event, heard once by Llamar_evento
            eventos.Elegir_evento(7, 0);
            Assert.Equal(1, Veces("se llamo evento generico"));
            eventos.Activar_todos_los_eventos(7);
            Assert.Equal(2, Veces("se llamo evento generico"));
            Anfitrion.Buscar("Llamar_evento").SetActive(false);
            Componente<Eventos_manajer>("Eventos_manajer").Ejecutar_evento();
            Assert.Equal(2, Veces("se llamo evento generico"));

            // the palm topples when Rae comes: event 11
            Ordenes("poner Rae(Clone) 40 1 -25", "esperar 0.1");
            Assert.True(Componente<Animator>("Palmera").GetBool("caer"));

            // the rock turns solid on its animation event
            Ordenes("evento Roca_T Activar_collicion");
            var cajas = Anfitrion.Buscar("Roca_T").GetComponents<BoxCollider>();
            Assert.True(cajas[0].enabled);
            Assert.False(cajas[1].enabled);
            Assert.Equal("Roca solida", Componente<MeshRenderer>("Roca_T").sharedMaterial.name);

            // a listener turned off is no longer registered: asking for it fails
            Anfitrion.Buscar("Eventos").SetActive(false);
            Assert.Equal(0, eventos.Obtener_cantidad_de_funciones());
            Assert.Throws<ArgumentOutOfRangeException>(() => eventos.Elegir_evento(7, 0));
        }
    }
}
