using Juego;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Pruebas
{
    public class YukariTests : Comun
    {
        static void AlJuego() => Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 30");
        static Yukari Yuka() => Componente<Yukari>("Yukari");
        static Vector3 Pos(string objeto) => Anfitrion.Buscar(objeto).transform.position;
        static float Energia() => Componente<Image>("Energia yukari").fillAmount;
        /// <summary>Whether an action of Rae's or Yukari's Control_juego is enabled (what the host can press).</summary>
        static bool Activa(string accion)
        {
            var partes = accion.Split('/');
            foreach (var c in new[] { Componente<Rae>("Rae(Clone)").De("control").De("control"), Yuka().De("control") })
            {
                var mapa = c.GetType().GetProperty(partes[0]).GetValue(c);
                if (((UnityEngine.InputSystem.InputAction)mapa.GetType().GetProperty(partes[1]).GetValue(mapa)).enabled) return true;
            }
            return false;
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
            Assert.True(Vector3.Distance(Pos("Yukari"), new Vector3(-8, 1, -8)) < 2.5f, Pos("Yukari").ToString());

            // Rae walks off, Yukari follows
            Ordenes("accion Rae/moverse 1 0", "esperar 0.3", "soltar Rae/moverse", "esperar 8");
            Assert.True(Pos("Rae(Clone)").x > 0, Pos("Rae(Clone)").ToString());
            Assert.True(Vector3.Distance(Pos("Yukari"), Pos("Rae(Clone)")) < 3f, Pos("Yukari") + " " + Pos("Rae(Clone)"));

            // switched to Yukari: she moves, her bar drains, and empty it hands control back to Rae
            Ordenes("accion Cambiar_personaje/Cambio 1 0", "soltar Cambiar_personaje/Cambio");
            Assert.True(Yuka().Yukari_jugable());
            Assert.False(Activa("Rae/moverse"));
            var antes = Pos("Yukari");
            Ordenes("accion Yukari/moverse 0 1", "esperar 0.2", "soltar Yukari/moverse");
            Assert.True(Pos("Yukari").z - antes.z > 1f, Pos("Yukari") + " " + antes);
            Assert.InRange(Energia(), 0.5f, 0.8f);
            Ordenes("esperar 1");
            Assert.Equal(0f, Energia());
            Assert.False(Yuka().Yukari_jugable());
            Assert.True(Activa("Rae/moverse"));
            SinExcepciones();
        }
    }
}
