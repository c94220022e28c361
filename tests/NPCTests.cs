/*
 * Exercises the non-player characters in the game scene. It covers spawning at their start points
 * and how the day-night hour and their mood pick a destination. It also covers how alarms, hearing
 * a hidden Rae, and close or distant contact put the guard into a fight. Other tests check taking
 * and throwing weapons, losing life and dying, and which NPCs listen to Rae's hits. Each test
 * reaches the game through AlJuego, then moves objects with poner commands, fires animation events
 * by name or sets the hour directly.
 */
using System.Globalization;
using System.Linq;
using Juego;
using TMPro;
using UnityEngine;
using UnityEngine.Animations.Rigging;
using Xunit;

namespace Pruebas
{
    public class NPCTests : Comun
    {
        /// <summary>
        /// Enters the game with Spanish chosen. The final 30 s lets the NPC loaders finish before
        /// any test looks the characters up.
        /// </summary>
        static void AlJuego() => Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 30");
        /// <summary>
        /// Spawned NPCs are looked up by prefab name plus the "(Clone)" suffix Unity gives
        /// instantiated objects.
        /// </summary>
        static NPC_Base Npc(string n) => Componente<NPC_Base>(n + "(Clone)");
        static string Burbuja(string n) => Componente<TextMeshProUGUI>("Texto " + n).text;
        static Vector3 Pos(string objeto) => Anfitrion.Buscar(objeto).transform.position;
        /// <summary>
        /// Uses the invariant culture so poner commands get dots as decimal separators whatever the
        /// machine's locale. For example, (15, 3.2, -28) becomes "15 3.2 -28".
        /// </summary>
        static string P(Vector3 v) => string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", v.x, v.y, v.z);
        /// <summary>
        /// Route points of the fish; reaching any one of them counts, since the fish picks among
        /// them.
        /// </summary>
        static readonly string[] PuntosPez = { "pez 0", "pez 1", "pez 2" };
        static float Vida(NPC_Base n) => ((NPC_Vida_base)n.De("Vida")).Obtener_vida();
        /// <summary>
        /// Sets the static hour and makes the day-night system hand out that hour's action at once,
        /// instead of waiting for game time to reach it.
        /// </summary>
        static void Hora(int h)
        {
            Sistema_de_dia_noche.hora_tiempo = h;
            Object.FindObjectOfType<Sistema_de_dia_noche>().Dar_accion_del_dia();
        }

        [Fact]
        public void Los_NPC_llegan_y_viven_su_hora_desde_el_inicio()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // each loader spawned its NPC with its data and enabled it
            var rez = Npc("Pescador");
            Assert.True(rez.enabled);
            Assert.Equal("Pescador 0", rez.Datos_base().Obtener_nombre());
            // At the starting hour the fisherman's move target is the dormir point.
            Assert.Same(Anfitrion.Buscar("dormir").transform, rez.Estado_Mover.obtener_objetivo());
            Assert.IsType<Rez_acciones>(rez.I_Acciones);
            // Its spawn position equals the Inicio Pescador marker exactly.
            Assert.Equal(Pos("Inicio Pescador"), Pos("Pescador(Clone)"));

            // the hour turns to 2: the fisherman goes fishing at its point 2, the fish swims to one of its points, the cow stays
            var vaca = Pos("Vaca(Clone)");
            // After 100 s of game time the clock reads hour 2.
            Ordenes("esperar 100");
            Assert.Equal(2, Sistema_de_dia_noche.hora_tiempo);
            Assert.True(rez.Quiere_pescar());
            Assert.True(Distancia(Pos("pesca"), Pos("Pescador(Clone)")) < 1f);
            Assert.Contains(PuntosPez, p => Distancia(Pos(p), Pos("Pez(Clone)")) < 1f);
            // The cow's position is compared exactly: its table is empty, so it must not move at
            // all.
            Assert.Equal(vaca, Pos("Vaca(Clone)"));
            // The fisherman's dialogue index has advanced to 1 by this point.
            Assert.Equal(1, rez.Datos_base().devolver_indice_dialogo());

            // the alarm ahead of the guard turns it on Rae, and both alarm zones are gone
            Ordenes("poner Rae(Clone) 15 1 -16", "esperar 1");
            Assert.True(Npc("Guardia").Quiere_pelear);
            Assert.Equal("!!!!...", Burbuja("Guardia"));
            Assert.Null(Anfitrion.Buscar("Alarma_2"));
            // A z above -28 shows the guard has moved toward Rae.
            Assert.True(Pos("Guardia(Clone)").z > -28f);
            SinExcepciones();
        }

        [Fact]
        public void La_primera_alarma_que_pisa_Rae_alerta_al_guardia()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // The spot at z -12 is reached first, and triggering it destroys the object named
            // Alarma.
            Ordenes("poner Rae(Clone) 15 1 -12", "esperar 1");
            Assert.True(Npc("Guardia").Quiere_pelear);
            Assert.Null(Anfitrion.Buscar("Alarma"));
            SinExcepciones();
        }

        [Fact]
        public void La_tabla_elige_por_hora_y_animo_y_una_hora_vacia_no_lo_mueve()
        {
            Anfitrion.Iniciar();
            AlJuego();
            var rez = Npc("Pescador");
            Transform Objetivo() => rez.Estado_Mover.obtener_objetivo();

            // With the default mood, hours 4 and 3 both lead the fisherman to sentarse.
            Hora(4);
            Assert.Same(Anfitrion.Buscar("sentarse").transform, Objetivo());
            Hora(3);
            Assert.Same(Anfitrion.Buscar("sentarse").transform, Objetivo());
            // Cambiar_animo changes the mood, which the table uses together with the hour. At hour
            // 12, mood 4 still gives sentarse while mood 6 gives dormir.
            rez.Cambiar_animo(4);
            Hora(12);
            Assert.Same(Anfitrion.Buscar("sentarse").transform, Objetivo());
            rez.Cambiar_animo(6);
            Hora(12);
            Assert.Same(Anfitrion.Buscar("dormir").transform, Objetivo());
            rez.Cambiar_animo(0);
            // Hour 9 with mood 0 has no entry, so the dormir target from the previous call
            // remains.
            Hora(9);
            Assert.Same(Anfitrion.Buscar("dormir").transform, Objetivo());

            // the fish dives at 3 and picks among all its route points each hour that sends it to one; the cow's table is empty
            Hora(3);
            // After hour 3 the fish's Flotar reports a depth of 10.
            Assert.Equal(10f, (float)((mecanicas.Flotar)Npc("Pez").De("flotar")).De("profundidad"));
            var vaca = Pos("Vaca(Clone)");
            Ordenes("esperar 3");
            Assert.Equal(vaca, Pos("Vaca(Clone)"));
            var elegidos = new System.Collections.Generic.HashSet<string>();
            // Hours 0 and 1 alternate ten times, and each sends the fish to one of its points.
            // More than one distinct target name is expected, and the names are printed if not.
            for (int i = 0; i < 10; i++) { Hora(i % 2); elegidos.Add(Npc("Pez").Estado_Mover.obtener_objetivo().name); }
            Assert.True(elegidos.Count > 1, string.Join(", ", elegidos));
            SinExcepciones();
        }

        [Fact]
        public void El_arbusto_que_suena_delata_a_Rae_escondida()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // hidden in the bush but out of the guard's hearing: nothing
            Ordenes("poner Rae(Clone) 0 1 -30", "esperar 3");
            Assert.True(Rae.Rea_escondida);
            Assert.Equal("", Burbuja("Guardia"));
            // near the guard, still hidden: it wonders, then the rustling gives her away (at most five rustles)
            Ordenes("poner Rae(Clone) 9 1 -30", "esperar 0.1");
            Assert.Equal("ahh...", Burbuja("Guardia"));
            // 6.5 s more is enough for the rustling to reveal her. The guard then recognises her
            // but does not fight.
            Ordenes("esperar 6.5");
            Assert.Equal("eres tu", Burbuja("Guardia"));
            Assert.False(Npc("Guardia").Quiere_pelear);
            SinExcepciones();
        }

        [Fact]
        public void Cerca_tuyo_y_Disparar_atacan_una_vez_y_se_rearman()
        {
            Anfitrion.Iniciar();
            AlJuego();
            var g = Npc("Guardia");
            var mano = Componente<Manos>("Mano Guardia");
            var brazo = Componente<TwoBoneIKConstraint>("Brazo Guardia");
            // At z -28.4 Rae is right beside the guard. The hand strikes at once, and the arm's IK
            // weight stays 0.
            Ordenes("poner Rae(Clone) 15 1 -28.4", "esperar 0.1");
            Assert.True(mano.Golpea());
            Assert.Equal(0f, brazo.weight);
            Ordenes("esperar 2.3");
            // 2.3 s later the hand is no longer striking.
            Assert.False(mano.Golpea());

            // At z -25.6 Rae is further off. The arm is raised to weight 1 and the Gancho on it is
            // enabled.
            Ordenes("poner Rae(Clone) 15 1 -25.6", "esperar 0.1");
            Assert.Equal(1f, brazo.weight);
            Assert.True(Componente<Gancho>("Brazo Guardia").enabled);
            // a second entry within 5 s does not shoot; the arm comes down 4.5 s after the shot, then it is armed again
            Ordenes("poner Rae(Clone) 15 1 -20", "esperar 1", "poner Rae(Clone) 15 1 -25.6", "esperar 3.5");
            Assert.Equal(0f, brazo.weight);
            // Leaving and re-entering after the arm has come down raises it again within 0.1 s.
            Ordenes("poner Rae(Clone) 15 1 -20", "esperar 0.5", "poner Rae(Clone) 15 1 -25.6", "esperar 0.1");
            Assert.Equal(1f, brazo.weight);
            SinExcepciones();
        }

        [Fact]
        public void Toma_un_palo_y_el_gigante_lanza_su_roca_hacia_Rae()
        {
            Anfitrion.Iniciar();
            AlJuego();
            var g = Npc("Guardia");
            // A stick dropped near the guard is taken up. It becomes the guard's armed weapon and
            // sits within 0.1 of the Manita Guardia point.
            Ordenes("poner Palo_NPC 15 1 -29", "esperar 2");
            var palo = Componente<Arma_generica>("Palo_NPC");
            Assert.Same(palo, g.arma.arma);
            Assert.True(palo.esta_armado());
            Assert.True(Distancia(Pos("Manita Guardia"), Pos("Palo_NPC")) < 0.1f);

            // the giant takes the rock and holds it in its hand; when Rae walks off it lets go and throws it at her (the animation events
            // Soltar_mano and lanzar)
            Ordenes("poner Roca_NPC 46.5 1 -60", "esperar 5");
            var gig = Npc("Gigante");
            Assert.Same(Componente<Arma_generica>("Roca_NPC"), gig.arma.arma);
            Assert.True(Distancia(Pos("Roca_NPC"), Pos("Mano izquierda Gigante")) < 1f);
            // Rae first comes near the giant, then moves far away. The two animation events are
            // fired directly, so the throw runs without playing the animation.
            Ordenes("poner Rae(Clone) 45 1 -58", "esperar 0.5", "poner Rae(Clone) 45 1 -30", "esperar 0.2", "evento Gigante(Clone) Soltar_mano", "evento Gigante(Clone) lanzar");
            var hacia = (Pos("Rae(Clone)") - Pos("Roca_NPC")).normalized;
            var v = Componente<Rigidbody>("Roca_NPC").velocity;
            // A dot product above 0.9 means the rock's velocity points within about 26 degrees of
            // the direction to Rae.
            Assert.True(Producto(v.normalized, hacia) > 0.9f, v + " vs " + hacia);
            Assert.True(Componente<Arma_generica>("Roca_NPC").Esta_atacando());
            SinExcepciones();
        }

        [Fact]
        public void Muere_cuando_se_le_acaba_la_vida()
        {
            Anfitrion.Iniciar();
            AlJuego();
            var g = Npc("Guardia");
            // The expected values step down by 0.3 per hit from 1.0: 0.7, 0.4 and 0.1. A fourth
            // hit therefore takes life to zero or below.
            float[] vidas = { 0.7f, 0.4f, 0.1f };
            foreach (var v in vidas)
            {
                // The stone is dropped 2.2 above the guard to hit it, then moved off to 40 0.5
                // -45. The 3 s wait separates each hit from the next.
                Ordenes("poner Piedra_NPC " + P(Pos("Guardia(Clone)") + new Vector3(0, 2.2f, 0)), "esperar 0.1", "poner Piedra_NPC 40 0.5 -45", "esperar 3");
                Assert.Equal(v, Vida(g), 3);
                Assert.True(g.enabled);
            }
            Ordenes("poner Piedra_NPC " + P(Pos("Guardia(Clone)") + new Vector3(0, 2.2f, 0)), "esperar 0.1");
            Assert.True(Vida(g) <= 0);
            // On death the NPC script is disabled, the IA object and body capsule are switched
            // off, and the Agarrar box is enabled.
            Assert.False(g.enabled);
            Assert.False(Anfitrion.Buscar("IA Guardia").activeSelf);
            Assert.False(Componente<CapsuleCollider>("Guardia(Clone)").enabled);
            Assert.True(Componente<BoxCollider>("Agarrar Guardia").enabled);
            SinExcepciones();
        }

        [Fact]
        public void Los_golpes_de_Rae_llegan_a_quien_la_sigue()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // before meeting Rae the villager does not listen to her
            Ordenes("evento Rae(Clone) Saltar_npcs", "esperar 0.1");
            // The villager stays at a height of about 1, to one decimal, so it did not jump.
            Assert.Equal(1f, Pos("Aldeano(Clone)").y, 1);
            // once met, code 16 makes it jump off, code 0 (a punch) only dodges an enemy close by: none here
            Ordenes("poner Rae(Clone) 30 1 -28.5", "esperar 0.5", "accion combate/golpear", "esperar 0.1");
            Assert.Equal(1f, Pos("Aldeano(Clone)").y, 1);
            Ordenes("evento Rae(Clone) Saltar_npcs", "esperar 0.1");
            // Now the same Saltar_npcs event lifts it above 4.
            Assert.True(Pos("Aldeano(Clone)").y > 4f);
            SinExcepciones();
        }

        [Fact]
        public void Un_gigante_que_siguio_a_Rae_deja_de_oir_sus_golpes_al_destruirse()
        {
            Anfitrion.Iniciar();
            AlJuego();
            var gig = Npc("Gigante");
            // a giant that does not fight but follows Rae listens to her hits once it meets her
            gig.Quiere_pelear = false;
            gig.Seguir_personaje = true;
            // On_Golpear is a non-public static event on Rae, read by reflection. oye checks
            // whether any of its handlers has this giant as its target.
            var golpes = typeof(Rae).GetField("On_Golpear", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            System.Func<bool> oye = () => ((System.Delegate)golpes.GetValue(null))?.GetInvocationList().Any(d => d.Target == gig) == true;
            Ordenes("poner Rae(Clone) 45 1 -58", "esperar 0.5");
            Assert.True(oye());
            // Destruirse must unsubscribe the giant; otherwise the static event would keep a
            // handler on a destroyed object.
            Ordenes("evento Gigante(Clone) Destruirse", "esperar 0.1");
            Assert.False(oye());
            SinExcepciones();
        }

        [Fact]
        public void Al_destruirse_solo_quien_camina_oculta_su_burbuja()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // Both bubbles are switched on first so the test can tell which one Destruirse turns
            // off.
            foreach (var n in new[] { "Pez", "Pescador" }) Npc(n).Datos_base().Activar_vurbuja_dialogo(true);
            Ordenes("evento Pez(Clone) Destruirse", "evento Pescador(Clone) Destruirse", "esperar 0.1");
            Assert.Null(Anfitrion.Buscar("Pez(Clone)"));
            // The fish object is gone but its bubble is still active, while the fisherman's bubble
            // is hidden.
            Assert.True(Anfitrion.Buscar("Burbuja Pez").activeSelf);
            Assert.False(Anfitrion.Buscar("Burbuja Pescador").activeSelf);
            SinExcepciones();
        }
    }
}
