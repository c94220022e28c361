/*
 * Checks Rae's movement physics and idle animations by holding the move and jump actions for set
 * times, then reading her position, the Animator's 'estado' integer and the Vida bar. Mover
 * returns the displacement from half a second of stick input plus the slide that follows, which
 * the quadrant test compares with the stick's direction. Other tests move Rae to set heights or to
 * a platform edge and check the damage or push-back that results.
 */
using Juego;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Pruebas
{
    public class MovimientoTests : Comun
    {
        static void AlJuego() => Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 30");
        static Vector3 Pos() => Anfitrion.Buscar("Rae(Clone)").transform.position;
        static int Estado() => Componente<Animator>("Rae(Clone)").GetInteger("estado");
        static float Barra(string n) => Componente<Image>(n).fillAmount;

        /// <summary>Half a second of stick, then the slide ends; what the stick moved her by.</summary>
        static Vector3 Mover(string stick)
        {
            var antes = Pos();
            // The 3 s after release let the slide finish, so the vector returned is the whole
            // move.
            Ordenes("accion Rae/moverse " + stick, "esperar 0.5", "soltar Rae/moverse", "esperar 3");
            return Pos() - antes;
        }

        [Fact]
        public void El_stick_mueve_a_Rae_hacia_donde_apunta_en_los_cuatro_cuadrantes()
        {
            Anfitrion.Iniciar();
            // The first push, 5 s after Continuar, must leave z at 0 to two decimals. Moves are
            // measured only after 25 s more, about 30.5 s in all.
            Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 5", "accion Rae/moverse 0 1", "esperar 0.5", "soltar Rae/moverse");
            Assert.Equal(0f, Pos().z, 2);
            Ordenes("esperar 25");
            var d = Mover("0 1");
            Assert.True(d.z > 7 && Mathf.Abs(d.x) < 0.01f, d.ToString());
            d = Mover("1 0");
            Assert.True(d.x > 7 && Mathf.Abs(d.z) < 0.01f, d.ToString());
            d = Mover("-1 -1");
            // For the (-1, -1) stick, both axes must move by the same amount, more than 5 each,
            // and she must end up facing a yaw of 225 degrees.
            Assert.True(d.x < -5 && d.z < -5 && Mathf.Abs(d.x - d.z) < 0.01f, d.ToString());
            Assert.Equal(225f, Anfitrion.Buscar("Rae(Clone)").transform.eulerAngles.y, 1);
            d = Mover("0 -1");
            Assert.True(d.z < -7 && Mathf.Abs(d.x) < 0.01f, d.ToString());
            SinExcepciones();
        }

        [Fact]
        public void Caminando_hacia_el_conejo_lo_empuja_y_sigue()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("accion Rae/moverse 1 0", "esperar 0.5", "soltar Rae/moverse");
            Assert.True(Pos().x > 5, Pos().ToString());
            Assert.True(Anfitrion.Buscar("Conejo(Clone)").transform.position.x > Pos().x);
            SinExcepciones();
        }

        [Fact]
        public void Quieta_se_sienta_a_los_13_segundos_y_se_acuesta_60_despues()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // A second short push 10 s after the first restarts the idle count. 12.5 s later she
            // is still standing (estado 0), one more second gives 19, and 60 s after that gives
            // 13.
            Ordenes("accion Rae/moverse 0 1", "esperar 0.2", "soltar Rae/moverse", "esperar 10", "accion Rae/moverse 0 1", "esperar 0.2", "soltar Rae/moverse", "esperar 12.5");
            Assert.Equal(0, Estado());
            Ordenes("esperar 1");
            Assert.Equal(19, Estado());
            Ordenes("esperar 60");
            Assert.Equal(13, Estado());
        }

        [Fact]
        public void Salta_deja_el_suelo_y_vuelve_a_caer()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("accion Rae/salta", "esperar 0.5", "soltar Rae/salta");
            Assert.True(Pos().y > 10);
            // The second salta press comes while she is still in the air. After 40 s she must be
            // back at y ≈ 1 in state 0.
            Ordenes("accion Rae/salta");
            Ordenes("esperar 40");
            Assert.Equal(1f, Pos().y, 1);
            Assert.Equal(0, Estado());
        }

        [Fact]
        public void La_caida_lastima_segun_la_velocidad_al_tocar_el_suelo()
        {
            Anfitrion.Iniciar();
            AlJuego();
            float vida = Barra("Vida");
            // A drop from y = 20 costs nothing and one from 60 costs 0.1. The total loss after the
            // drop from 90 is 0.6, so that fall alone costs 0.5.
            Ordenes("poner Rae(Clone) 0 20 0", "esperar 4");
            Assert.Equal(vida, Barra("Vida"));
            Ordenes("poner Rae(Clone) 0 60 0", "esperar 5");
            Assert.Equal(vida - 0.1f, Barra("Vida"), 3);
            Ordenes("poner Rae(Clone) 0 90 0", "esperar 6");
            Assert.Equal(vida - 0.6f, Barra("Vida"), 3);
        }

        [Fact]
        public void La_orilla_empuja_a_Rae_hacia_atras_al_resbalar_de_una_plataforma()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("poner Rae(Clone) 0 6 40", "esperar 0.5", "accion Rae/moverse 0 1", "esperar 0.2", "soltar Rae/moverse");
            float z = Pos().z, mayor = z;
            // Samples z every 0.02 s for at most 40 steps, stopping when z first falls below its
            // highest value. That peak must lie between 49 and 52, with Rae still above y = 5.
            for (int i = 0; i < 40 && Pos().z >= mayor; i++) { mayor = Pos().z; Ordenes("esperar 0.02"); }
            Assert.InRange(mayor, 49f, 52f);
            Assert.True(Pos().y > 5, Pos().ToString());
        }
    }
}
