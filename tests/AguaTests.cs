using Cinemachine;
using Juego;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Pruebas
{
    public class AguaTests : Comun
    {
        static void AlJuego()
        {
            Anfitrion.Iniciar();
            Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 30");
        }
        static Vector3 Pos(string objeto = "Rae(Clone)") => Anfitrion.Buscar(objeto).transform.position;
        static Animator Anim() => Componente<Animator>("Rae(Clone)");
        static Control_juego.RaeActions Acciones() => Componente<Rae>("Rae(Clone)").obtener_control().Rae;
        static float Vida() => Componente<Image>("Vida").fillAmount;

        [Fact]
        public void Rae_entra_al_lago_caminando_nada_con_el_stick_y_sale_caminando()
        {
            AlJuego();
            var rb = Componente<Rigidbody>("Rae(Clone)");
            Ordenes("poner Rae(Clone) 66 1 0", "esperar 0.5", "accion Rae/moverse 1 0", "esperar 0.8");
            // in the water: the swim state (estado 3, Nadas off), the water's drag, the swim actions instead of walking
            Assert.True(Entrar_agua.activado);
            Assert.Equal(3, Anim().GetInteger("estado"));
            Assert.False(Anim().GetBool("Nadas"));
            Assert.Equal(0.5f, rb.drag);
            Assert.False(Acciones().moverse.enabled);
            Assert.True(Acciones().nadar.enabled);
            Assert.True(Componente<AudioSource>("Sonidos pausa").isPlaying);
            Ordenes("soltar Rae/moverse", "esperar 5");
            // buoyancy holds her near the surface (y 3), above the lake's bed
            for (int i = 0; i < 10; i++) { Ordenes("esperar 0.1"); Assert.InRange(Pos().y, 1.8f, 2.6f); }
            // Recargar_objetos flattened the lake's mesh and went away
            Assert.Equal("Plano", Componente<MeshFilter>("Lago").mesh.name);
            Assert.Null(Anfitrion.Buscar("Recargar agua"));

            var antes = Pos();
            Ordenes("accion Rae/nadar 0 1", "esperar 1", "soltar Rae/nadar");
            Assert.True(Pos().z - antes.z > 5, (Pos() - antes).ToString());
            Assert.Equal(antes.x, Pos().x, 1);
            // swimming on past the shore (z 20): walking is back
            Ordenes("accion Rae/nadar 0 1", "esperar 2", "soltar Rae/nadar", "esperar 3");
            Assert.True(Pos().z > 20);
            Assert.False(Entrar_agua.activado);
            Assert.True(Anim().GetBool("Nadas"));
            Assert.Equal(0f, rb.drag);
            Assert.True(Acciones().moverse.enabled);
            Assert.False(Acciones().nadar.enabled);
            antes = Pos();
            Ordenes("accion Rae/moverse 0 1", "esperar 0.5", "soltar Rae/moverse", "esperar 3");
            Assert.True(Pos().z - antes.z > 7);
            SinExcepciones();
        }

        [Fact]
        public void Sumergirse_con_la_cadena_baja_la_camara_bajo_el_agua_con_niebla_y_fuera_del_agua_no_hace_nada()
        {
            AlJuego();
            Assert.False(Acciones().Sumergirse.enabled);
            // the chain unlocks diving
            Ordenes("poner Rae(Clone) 64 1 10", "esperar 0.5", "accion Rae/Coger_Pieza", "soltar Rae/Coger_Pieza", "esperar 1");
            Assert.Null(Anfitrion.Buscar("cadena"));
            Assert.True(Acciones().Sumergirse.enabled);
            var grillete = Anfitrion.Buscar("Grillete");
            var buceo = Componente<CinemachineFreeLook>("Camara sumergirse");
            float niebla = RenderSettings.fogDensity;

            // out of the water it changes nothing
            Ordenes("accion Rae/Sumergirse", "soltar Rae/Sumergirse", "esperar 1");
            Assert.False(grillete.activeSelf);
            Assert.False(buceo.enabled);
            Assert.Equal(niebla, RenderSettings.fogDensity);

            // in the lake: the chain on, the dive camera below the surface, underwater fog, distortion and bubbles
            Ordenes("poner Rae(Clone) 90 2 -18", "esperar 2", "accion Rae/Sumergirse", "soltar Rae/Sumergirse", "esperar 1");
            Assert.True(grillete.activeSelf);
            Assert.True(buceo.enabled);
            Assert.Equal(0.004f, RenderSettings.fogDensity);
            Assert.True(Componente<MeshRenderer>("Distorcion").enabled);
            Assert.True(Componente<ParticleSystem>("Burbujas").isPlaying);

            // again: back to the surface
            Ordenes("accion Rae/Sumergirse", "soltar Rae/Sumergirse", "esperar 1");
            Assert.False(grillete.activeSelf);
            Assert.False(buceo.enabled);
            Assert.Equal(0.0002f, RenderSettings.fogDensity);
            Assert.False(Componente<MeshRenderer>("Distorcion").enabled);
            Assert.False(Componente<ParticleSystem>("Burbujas").isPlaying);
            SinExcepciones();
        }

        [Fact]
        public void El_rio_la_lleva_a_lo_largo_de_su_camino()
        {
            AlJuego();
            // near its start and past its middle alike
            foreach (var z in new[] { 10, 40 })
            {
                Ordenes($"poner Rae(Clone) 130 2 {z}", "esperar 1");
                Assert.True(Entrar_agua.activado);
                var antes = Pos();
                Ordenes("esperar 10");
                var d = Pos() - antes;
                Assert.True(d.z > 1 && Mathf.Abs(d.x) < 0.1f, d.ToString());
            }
            SinExcepciones();
        }

        [Fact]
        public void Saltar_del_agua_pide_a_Yukari_armada_y_al_salir_vuelve_a_caminar()
        {
            AlJuego();
            Ordenes("poner Rae(Clone) 90 2 0", "esperar 2");
            Assert.False(Acciones().Saltar_del_agua.enabled);
            // out of the water, Rae takes Yukari and arms her giant hands
            Ordenes("poner Rae(Clone) 0 1 0", "esperar 1", "evento Plantilla Activar_yukari", "esperar 1", "accion combate/coger_amigo", "soltar combate/coger_amigo",
                "esperar 0.3", "evento Yukari Desactiovarse", "accion combate/activar_modo_pelea", "soltar combate/activar_modo_pelea", "esperar 1");
            Assert.False(Acciones().Saltar_del_agua.enabled);
            Ordenes("poner Rae(Clone) 90 2 0", "esperar 2");
            Assert.True(Acciones().Saltar_del_agua.enabled);
            Ordenes("accion Rae/Saltar_del_agua", "esperar 0.3");
            Assert.True(Pos().y > 10);
            Assert.False(Entrar_agua.activado);
            Assert.False(Acciones().Saltar_del_agua.enabled);
            Assert.True(Acciones().moverse.enabled);
            SinExcepciones();
        }

        [Fact]
        public void El_pescador_y_el_coco_flotan_en_el_lago_y_fuera_caen_al_suelo()
        {
            AlJuego();
            // both were dropped above the lake (y 6): they float at its surface (y 3)
            Assert.InRange(Pos("Pescador").y, 2.3f, 3.6f);
            Assert.InRange(Pos("Coco flotante").y, 2.3f, 3.6f);
            Assert.Equal(0.9f, Componente<Rigidbody>("Coco flotante").drag);
            // at the shore (x 110) with his body in and his feet out he still floats; all out, he falls
            Ordenes("poner Pescador 110.3 3 -12", "esperar 2");
            Assert.InRange(Pos("Pescador").y, 2.3f, 3.6f);
            Ordenes("poner Pescador 100 1 40", "poner Coco flotante 104 1 40", "esperar 3");
            Assert.Equal(1f, Pos("Pescador").y, 1);
            Assert.Equal(0.3f, Pos("Coco flotante").y, 1);
            Assert.Equal(0f, Componente<Rigidbody>("Coco flotante").drag);
            // back on the lake's bed: up to the surface again
            Ordenes("poner Pescador 100 1 -12", "esperar 3");
            Assert.InRange(Pos("Pescador").y, 2.3f, 3.6f);
            SinExcepciones();
        }
    }
}
