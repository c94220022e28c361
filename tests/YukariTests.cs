/*
 * Tests for the companion Yukari, each run by starting the host, walking through the menus with
 * AlJuego, and usually recruiting her with Reclutada before doing anything else. The tests then
 * send input, placement, animation-event and wait commands through Ordenes and check the scene:
 * what is active, her energy bar's fill, Rigidbody values, and whether input actions are enabled.
 * Activa reads an action's enabled flag by reflection, from Rae's nested control or from a control
 * object that DeYukari or DePausa supplies. The order matters: Anfitrion.Iniciar comes first,
 * switching only works after recruiting, and each test ends by checking SinExcepciones.
 */
using Juego;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Pruebas
{
    public class YukariTests : Comun
    {
        /// <summary>
        /// Unlike the other suites' Jugando, this starts from the menus and clicks Espanol. The
        /// last 30-second wait happens before any test input, so every later timing is counted from
        /// after it.
        /// </summary>
        static void AlJuego() => Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 30");
        static Yukari Yuka() => Componente<Yukari>("Yukari");
        static Vector3 Pos(string objeto) => Anfitrion.Buscar(objeto).transform.position;
        static float Energia() => Componente<Image>("Energia yukari").fillAmount;
        /// <summary>
        /// Yukari's private "control" field, passed to Activa so "Yukari/..." actions are read from
        /// her own input object and not from Rae's.
        /// </summary>
        static object DeYukari() => Yuka().De("control");
        /// <summary>
        /// The pausa component on "Plantilla" holds the control where the Cambiar_personaje map
        /// lives.
        /// </summary>
        static object DePausa() => Componente<pausa>("Plantilla").De("control");

        /// <summary>Whether an action of a Control_juego (Rae's unless named) is enabled: what the host can press.</summary>
        static bool Activa(string accion, object control = null)
        {
            var partes = accion.Split('/');
            // By default Rae's control is read two levels deep, because the Rae component's
            // "control" holds another object with its own "control".
            var c = control ?? Componente<Rae>("Rae(Clone)").De("control").De("control");
            // partes[0] names the map property and partes[1] the action property. A string with no
            // '/' throws when partes[1] is read, and an unknown name makes GetProperty return
            // null, so the GetValue call throws.
            var mapa = c.GetType().GetProperty(partes[0]).GetValue(c);
            // For example, Activa("Cambiar_personaje/Cambio", DePausa()) returns pausa's
            // control.Cambiar_personaje.Cambio.enabled.
            return ((UnityEngine.InputSystem.InputAction)mapa.GetType().GetProperty(partes[1]).GetValue(mapa)).enabled;
        }

        /// <summary>Recruited, Yukari and her HUD on (pausa.Activar_yukari, the recruiting event's response).</summary>
        static void Reclutada() => Ordenes("evento Plantilla Activar_yukari", "esperar 1");

        [Fact]
        public void Yukari_se_recluta_sigue_a_Rae_y_se_juega_hasta_agotarse()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // before she is recruited, switching does nothing
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio");
            Assert.False(Anfitrion.Buscar("Yukari").activeSelf);
            Assert.False(Yuka().Yukari_jugable());
            Assert.True(Activa("Rae/moverse"));

            // the wild Yukari's tenth line recruits her: she takes its place
            Ordenes("poner Rae(Clone) -8 1 -6.5", "esperar 50");
            Assert.Null(Anfitrion.Buscar("Yukari salvaje"));
            Assert.True(Anfitrion.Buscar("Yukari").activeInHierarchy);
            // She appears near the wild Yukari's spot. The 2.5-unit tolerance allows for her
            // settling under physics.
            Assert.True(Distancia(Pos("Yukari"), new Vector3(-8, 1, -8)) < 2.5f, Pos("Yukari").ToString());

            // Rae walks off, Yukari follows
            Ordenes("accion Rae/moverse 1 0", "esperar 0.3", "soltar Rae/moverse", "esperar 8");
            Assert.True(Pos("Rae(Clone)").x > 0, Pos("Rae(Clone)").ToString());
            // A 0.3 s push right, then 8 s with no input: Rae ends at positive x and Yukari has
            // closed to within 3 units of her.
            Assert.True(Distancia(Pos("Yukari"), Pos("Rae(Clone)")) < 3f, Pos("Yukari") + " " + Pos("Rae(Clone)"));

            // switched to Yukari: she moves, her bar drains, and empty it hands control back to Rae
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio");
            Assert.True(Yuka().Yukari_jugable());
            Assert.False(Activa("Rae/moverse"));
            var antes = Pos("Yukari");
            Ordenes("accion Yukari/moverse 0 1", "esperar 0.2", "soltar Yukari/moverse");
            // A 0.2 s push forward moves her more than 1 unit on z, and her bar is already down to
            // 0.5–0.8.
            Assert.True(Pos("Yukari").z - antes.z > 1f, Pos("Yukari") + " " + antes);
            Assert.InRange(Energia(), 0.5f, 0.8f);
            // back to Rae: the bar keeps what is left
            Ordenes("accion Cambiar_personaje/Cambio -1 0", "soltar Cambiar_personaje/Cambio");
            Assert.False(Yuka().Yukari_jugable());
            Assert.True(Activa("Rae/moverse"));
            float queda = Energia();
            Ordenes("esperar 1");
            // While Rae is the one being played, a full second passes with no change to Yukari's
            // bar.
            Assert.Equal(queda, Energia());
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio", "esperar 1");
            Assert.Equal(0f, Energia());
            Assert.False(Yuka().Yukari_jugable());
            Assert.True(Activa("Rae/moverse"));
            SinExcepciones();
        }

        [Fact]
        public void Agotada_no_se_deja_jugar_y_las_aguas_termales_la_reviven()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Reclutada();
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio", "accion Yukari/moverse 0 1", "esperar 0.2", "soltar Yukari/moverse", "esperar 1");
            // The same sequence as the end of the first test, used here only to reach an empty bar
            // quickly.
            Assert.Equal(0f, Energia());
            // exhausted: the switch takes Rae's control for 2 s, then gives it back without playing Yukari
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio", "esperar 1.9");
            // At 1.9 s after the failed switch, Rae's movement is still off. The check after
            // another 0.2 s brackets the 2 s lock.
            Assert.False(Activa("Rae/moverse"));
            Assert.False(Yuka().Yukari_jugable());
            Ordenes("esperar 0.2");
            Assert.True(Activa("Rae/moverse"));
            Assert.Equal(0f, Energia());
            // in a hot spring: a hundredth every 0.2 s up to full, and she can be played again
            Ordenes("poner Yukari 10 1 10", "esperar 5");
            // At a hundredth every 0.2 s, 5 s gives 25 hundredths, so 0.25, checked loosely within
            // 0.2–0.3.
            Assert.InRange(Energia(), 0.2f, 0.3f);
            Ordenes("esperar 20");
            // Another 20 s at that rate would reach 1.25, so a reading of exactly 1 shows the
            // refill stops at full.
            Assert.Equal(1f, Energia());
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio");
            Assert.True(Yuka().Yukari_jugable());
            SinExcepciones();
        }

        [Fact]
        public void Coger_amiga_la_sube_a_la_cabeza_y_da_las_manos_gigantes()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Reclutada();
            // Rae's talk trigger meets Yukari's (layer 13 "amigo"): coger_amigo sends her to the head
            Ordenes("accion combate/coger_amigo", "soltar combate/coger_amigo");
            // Animator state 1 is set as soon as coger_amigo is pressed. While she rides on Rae's
            // head, the character switch on pausa's control is off.
            Assert.Equal(1, Componente<Animator>("Yukari").GetInteger("estado"));
            Assert.False(Activa("Cambiar_personaje/Cambio", DePausa()));
            // The animation event name is spelled as the scene uses it. After it, the walking
            // Yukari is hidden and the hat is shown.
            Ordenes("esperar 0.3", "evento Yukari Desactiovarse");
            Assert.False(Anfitrion.Buscar("Yukari").activeSelf);
            Assert.True(Anfitrion.Buscar("Yukari sombrero").activeSelf);
            // inflating takes 1.1 of her bar at once: exhausted, she gives no hands
            Ordenes("accion Yukari/Inflarse", "soltar Yukari/Inflarse");
            Assert.Equal(1, Componente<Animator>("Yukari").GetInteger("estado"));
            // A cost of 1.1 is more than a full bar, and the bar reads 0, not a negative value.
            Assert.Equal(0f, Energia());
            Ordenes("accion combate/activar_modo_pelea", "soltar combate/activar_modo_pelea");
            // The same fight-mode press that brings the hands out in the next test does nothing
            // here, because the bar is empty.
            Assert.False(Anfitrion.Buscar("Manos gigantes").activeSelf);
            SinExcepciones();
        }

        [Fact]
        public void Las_manos_gigantes_gastan_su_energia_y_se_guardan_al_acabarse()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Reclutada();
            Ordenes("accion combate/coger_amigo", "soltar combate/coger_amigo", "esperar 0.3", "evento Yukari Desactiovarse",
                "accion combate/activar_modo_pelea", "soltar combate/activar_modo_pelea", "esperar 1");
            Assert.True(Anfitrion.Buscar("Manos gigantes").activeSelf);
            Assert.True(Anfitrion.Buscar("Mano gigante derecha").activeSelf);
            Assert.False(Anfitrion.Buscar("Yukari sombrero").activeSelf);
            Assert.Equal(7, Componente<Animator>("Rae(Clone)").GetInteger("estado"));
            // Hands out for about 1 s have already used a share of the bar, leaving 0.6–0.75.
            // Rae's animator is in state 7 while they are out.
            Assert.InRange(Energia(), 0.6f, 0.75f);
            Ordenes("esperar 3");
            // The remaining share is used up within 3 s. The hands are then put away and the hat
            // comes back on its own.
            Assert.Equal(0f, Energia());
            Assert.False(Anfitrion.Buscar("Manos gigantes").activeSelf);
            Assert.True(Anfitrion.Buscar("Yukari sombrero").activeSelf);
            SinExcepciones();
        }

        [Fact]
        public void Un_activador_libera_solo_lo_suyo_y_una_vez()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Reclutada();
            // The short 0.04 s wait gives the physics step time to register her entering the
            // activator's trigger before Activar_Objeto is checked.
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio", "poner Yukari -20 1 0", "esperar 0.04");
            Assert.True(Activa("Yukari/Activar_Objeto", DeYukari()));
            Ordenes("accion Yukari/Activar_Objeto", "soltar Yukari/Activar_Objeto");
            Assert.False(Activa("Yukari/Activar_Objeto", DeYukari()));
            var cofre = Componente<Rigidbody>("Cofre");
            Assert.False(cofre.isKinematic);
            // Only the chest is released. The wagon and barge near the same activator stay
            // kinematic.
            Assert.True(Componente<Rigidbody>("Vagon").isKinematic);
            Assert.True(Componente<Rigidbody>("Barcaza").isKinematic);
            Ordenes("esperar 1");
            Assert.True(Pos("Cofre").y < 1f, Pos("Cofre").ToString());
            // held again, the chest is not freed a second time
            cofre.isKinematic = true;
            // Moving 4 units away and back makes her leave and re-enter the trigger before the
            // press is tried again.
            Ordenes("poner Yukari -20 1 4", "esperar 0.04", "poner Yukari -20 1 0", "esperar 0.04", "accion Yukari/Activar_Objeto");
            Assert.True(cofre.isKinematic);
            SinExcepciones();
        }

        [Fact]
        public void Tras_la_entrada_soltar_el_stick_la_detiene_y_conserva_la_caida()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Reclutada();
            // leaving the entrance sets her floor to "abajo"
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio", "poner Yukari -10 1 -20", "esperar 0.1",
                "accion Yukari/moverse 0 1", "esperar 0.3");
            Assert.Equal("abajo", Yuka().Obtener_direccion());
            var rb = Componente<Rigidbody>("Yukari");
            // The vertical speed is captured before the stick is released, so the check below can
            // compare against one physics step later.
            float vy = rb.velocity.y;
            Ordenes("soltar Yukari/moverse");
            Assert.Equal(0f, rb.velocity.z);
            Assert.Equal(0f, rb.velocity.x);
            // the fall (or rise) goes on: one step's gravity from what it was
            Assert.InRange(rb.velocity.y, vy - 0.3f, vy);
            float z = Pos("Yukari").z;
            Ordenes("esperar 0.2");
            // Two decimals of z are unchanged over 0.2 s, which shows no horizontal drift after
            // the stop.
            Assert.Equal(z, Pos("Yukari").z, 2);
            SinExcepciones();
        }

        [Fact]
        public void Come_un_coco_a_su_alcance_y_salta_solo_al_tocar_el_suelo()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Reclutada();
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio");
            // Away from the coconut, Comer starts disabled.
            Assert.False(Activa("Yukari/Comer", DeYukari()));
            // she bounces: she is on the ground (and Saltar on) only in the step she lands
            int pasos = 0;
            while (!(bool)Yuka().De("estas_en_el_suelo") && pasos++ < 100) Ordenes("esperar 0.02");
            Assert.True(Activa("Yukari/Saltar", DeYukari()));
            Ordenes("accion Yukari/Saltar", "soltar Yukari/Saltar");
            Assert.False(Activa("Yukari/Saltar", DeYukari()));
            // An upward velocity above 8 right after the press shows that the jump was applied.
            Assert.True(Componente<Rigidbody>("Yukari").velocity.y > 8f, Componente<Rigidbody>("Yukari").velocity.ToString());
            // the coconut: eaten 0.8 s after Comer, its Yukari resistance becomes her drain base
            Ordenes("poner Yukari 10 1 -10", "esperar 0.04");
            Assert.True(Activa("Yukari/Comer", DeYukari()));
            Ordenes("accion Yukari/Comer", "soltar Yukari/Comer", "esperar 1");
            Assert.Null(Anfitrion.Buscar("Coco yukari"));
            // After eating, her drain base reads 0.1, the coconut's Yukari value.
            Assert.Equal(0.1f, Componente<Rae>("Rae(Clone)").obtener_energia_yukari());
            SinExcepciones();
        }

        [Fact]
        public void Con_Yukari_guardada_la_salvaje_se_va_sola()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Reclutada();
            // The game is saved while she is recruited. The host is then restarted, and the
            // language click is skipped on the second start.
            Ordenes("accion Menu/Pausa", "clic Guardar", "accion Menu/Pausa");
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic Jugar", "clic Continuar");
            int pasos = 0;
            while (Anfitrion.Buscar("Yukari salvaje") == null && pasos++ < 500) Ordenes("esperar 0.02");
            Assert.NotNull(Anfitrion.Buscar("Yukari salvaje"));
            Ordenes("esperar 2.1");
            Assert.True(Anfitrion.Buscar("Yukari").activeInHierarchy);
            Assert.Null(Anfitrion.Buscar("Yukari salvaje"));
            // The companion is not placed at the fresh-recruit spot (-8, 1, -8), which shows the
            // loaded game takes a different path from recruiting.
            Assert.NotEqual(new Vector3(-8, 1, -8), Pos("Yukari"));
            SinExcepciones();
        }
    }
}
