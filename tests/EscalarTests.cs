using System.Linq;
using Juego;
using UnityEngine;
using Xunit;

namespace Pruebas
{
    public class EscalarTests : Comun
    {
        static void AlJuego() => Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 30");
        static Rae Rae() => Componente<Rae>("Rae(Clone)");
        static Vector3 Pos() => Anfitrion.Buscar("Rae(Clone)").transform.position;
        static int Estado() => Componente<Animator>("Rae(Clone)").GetInteger("estado");
        static Rigidbody Cuerpo() => Componente<Rigidbody>("Rae(Clone)");
        static bool Activa(string accion) => Rae().obtener_control().asset.FindAction(accion).enabled;
        /// <summary>Rae's part's grip on what it touched: its joint to another body than hers (a strike hand is also held to her by its own
        /// joint; an NPC has a "Mano izquierda" too).</summary>
        static ConfigurableJoint Union(string parte) =>
            Anfitrion.Buscar("Rae(Clone)").transform.Find(parte).GetComponents<ConfigurableJoint>().FirstOrDefault(j => j.connectedBody != Cuerpo());

        /// <summary>Rae lands in front of the climbable wall (a landing counts her steps on the ground), facing it.</summary>
        static void AnteLaPared() => Ordenes("poner Rae(Clone) -60 3 11.1", "esperar 1");

        static void Aretes() => Ordenes("evento Plantilla desbloquear_aretes", "evento Plantilla Activar_Aretes");

        [Fact]
        public void Junto_a_una_palma_Rae_se_sujeta_trepa_y_sube_la_orilla()
        {
            Anfitrion.Iniciar();
            AlJuego();
            AnteLaPared();
            // holding escalar, the climb animation's event (a second later) arms hands and feet: they join the wall
            Ordenes("accion Rae/escalar", "esperar 1", "evento Rae(Clone) aderirse ambos", "esperar 1");
            Assert.Equal(5, Estado());
            var pared = Componente<Rigidbody>("Pared escalar");
            foreach (var parte in new[] { "Mano derecha", "Mano izquierda", "Pie derecho", "Pie izquierdo" })
                Assert.Same(pared, Union(parte)?.connectedBody);
            Assert.InRange(Pos().y, 0.9f, 1.1f);
            Assert.False(Activa("Rae/subirse"));

            // the climbing stick lets go of the wall and climbs; at the top the ledge detectors offer subirse
            float x = Pos().x;
            Ordenes("accion Rae/moverse_escalar 0 1");
            Assert.Null(Union("Mano derecha"));
            Ordenes("esperar 0.3", "soltar Rae/moverse_escalar");
            Assert.InRange(Pos().y, 5.5f, 6.3f);
            Assert.Equal(x, Pos().x, 1);   // straight up: no sideways step
            // the stick let go: the grips join the wall again and hold her there
            float y = Pos().y;
            Ordenes("esperar 2");
            Assert.Same(pared, Union("Mano derecha")?.connectedBody);
            Assert.Equal(y, Pos().y, 2);
            Assert.True(Activa("Rae/subirse"));
            Ordenes("accion Rae/subirse");
            Assert.Equal(10, Estado());

            // the climb-up animation's events: Rae follows the curve over the ledge onto the wall
            Ordenes("evento Rae(Clone) Activar_seguir", "esperar 1.2", "evento Rae(Clone) Desactivar_seguir", "soltar Rae/escalar", "esperar 1");
            Assert.InRange(Pos().y, 6.9f, 7.1f);
            Assert.InRange(Pos().z, 7.5f, 10.5f);
            SinExcepciones();
        }

        [Fact]
        public void Escalar_solo_se_activa_junto_a_algo_escalable_y_lejos_de_ello_sigue_caminando()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("accion Rae/escalar");
            Assert.False(Activa("Rae/escalar"));
            Assert.True(Activa("Rae/moverse"));
            Assert.NotEqual(5, Estado());

            // in the climb zone it is offered; stepping out of it takes it away again
            AnteLaPared();
            Assert.True(Activa("Rae/escalar"));
            Ordenes("poner Rae(Clone) -60 1 14", "esperar 0.1");
            Assert.False(Activa("Rae/escalar"));
        }

        [Fact]
        public void Soltar_escalar_despega_manos_y_pies_y_la_deja_caer()
        {
            Anfitrion.Iniciar();
            AlJuego();
            AnteLaPared();
            Ordenes("accion Rae/escalar", "evento Rae(Clone) aderirse ambos", "esperar 0.5", "accion Rae/moverse_escalar 0 1", "esperar 0.1", "soltar Rae/moverse_escalar");
            float alto = Pos().y;
            Assert.True(alto > 2, alto.ToString());
            Ordenes("soltar Rae/escalar", "esperar 0.1");
            Assert.Null(Union("Mano izquierda"));
            Assert.Equal(2, Estado());
            Assert.True(Activa("Rae/moverse"));
            Ordenes("esperar 2");
            Assert.InRange(Pos().y, 0.9f, 1.1f);
        }

        [Fact]
        public void Con_los_aretes_el_rayo_que_toca_una_pared_con_lado_cambia_su_gravedad()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // without the earrings the wall tagged "atras" is only a wall
            Ordenes("poner Rae(Clone) -80 1 32", "esperar 1");
            Assert.Equal("abajo", Rae().Devolver_direccion());
            Assert.True(Cuerpo().useGravity);

            Aretes();
            Ordenes("esperar 1");
            Assert.Equal("atras", Rae().Devolver_direccion());
            Assert.False(Cuerpo().useGravity);
            Assert.InRange(Pos().z, 30.9f, 31.1f);
            Ordenes("poner Rae(Clone) -80 4 32.5", "esperar 1");
            Assert.InRange(Pos().z, 30.9f, 31.1f);
            Assert.InRange(Pos().y, 3.5f, 4.5f);

            // taking them off brings her back down
            Ordenes("evento Plantilla Activar_Aretes", "esperar 2");
            Assert.Equal("abajo", Rae().Devolver_direccion());
            Assert.True(Cuerpo().useGravity);
            Assert.InRange(Pos().y, 0.9f, 1.1f);
            SinExcepciones();
        }

        [Fact]
        public void Una_zona_con_lado_de_gravedad_la_voltea_solo_con_los_aretes()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("poner Rae(Clone) -100 3 30", "esperar 1");
            Assert.Equal("abajo", Rae().Devolver_direccion());
            Ordenes("poner Rae(Clone) -100 1 20", "esperar 1");

            Aretes();
            Ordenes("poner Rae(Clone) -100 3 30", "esperar 1");
            Assert.Equal("arriba", Rae().Devolver_direccion());
            Assert.False(Cuerpo().useGravity);
            Assert.True(Cuerpo().velocity.y > 0, Cuerpo().velocity.ToString());
            SinExcepciones();
        }

        [Fact]
        public void El_rayo_antigravedad_encendido_empuja_a_Rae_y_levanta_objetos()
        {
            Anfitrion.Iniciar();
            AlJuego();
            var fuerza = Anfitrion.Buscar("Rae(Clone)").GetComponents<ConstantForce>().Last();
            var palo = Anfitrion.Buscar("Palo flotante").transform;
            // switched off, its fields are not there
            Ordenes("poner Rae(Clone) -60 1 -10", "esperar 1");
            Assert.False(fuerza.enabled);
            Assert.Equal(0.1f, palo.position.y, 1);

            Ordenes("evento Rayo_antigravedad Activar_rayo", "esperar 3");
            Assert.True(fuerza.enabled);
            Assert.Equal(new Vector3(0, 5, 0), fuerza.force);
            Assert.True(palo.position.y > 5, palo.position.ToString());

            // leaving the field switches her force off
            Ordenes("poner Rae(Clone) -60 1 0", "esperar 0.5");
            Assert.False(fuerza.enabled);
            SinExcepciones();
        }

        [Fact]
        public void Mirar_pared_sigue_la_pared_que_ve_su_rayo()
        {
            Anfitrion.Iniciar();
            AlJuego();
            var bicho = Anfitrion.Buscar("Bicho pared").transform;
            Ordenes("poner Bicho pared -56 0.5 11.5", "esperar 1");
            Assert.InRange(bicho.position.x, -62f, -60f);
            Assert.InRange(bicho.position.z, 10.5f, 11.1f);
            Assert.Equal(180f, bicho.eulerAngles.y, 1);
        }

        [Fact]
        public void Seguir_fisico_IA_copia_la_rotacion_del_objetivo()
        {
            Anfitrion.Iniciar();
            var cuerpo = new GameObject("Cuerpo", typeof(Rigidbody)).GetComponent<Rigidbody>();
            var objetivo = new GameObject("Objetivo").transform;
            objetivo.position = new Vector3(2, 0, 0);
            objetivo.rotation = Quaternion.Euler(10, 90, 0);
            var s = new movimientos.Seguir_fisico();
            foreach (var metodo in new System.Action<string>[] { s.Elegir_direccion_IA, s.Girar_direccion_IA })
            {
                cuerpo.rotation = Quaternion.identity;
                metodo("abajo");
                s.moverse(cuerpo, objetivo, 1);
                Assert.True(Angulo(objetivo.rotation, cuerpo.rotation) < 0.01f, cuerpo.rotation.eulerAngles.ToString());
            }
        }
    }
}
