using System;
using System.Linq;
using Juego;
using Unity.MLAgents;
using UnityEngine;
using UnityEngine.Animations.Rigging;
using Xunit;

namespace Pruebas
{
    public class CriaturasTests : Comun
    {
        /// <summary>A new game, with Rae's control on (after the intro lock).</summary>
        static void Jugando() { InicioJuegoTests.NuevaPartida(); Ordenes("esperar 18"); }

        static Vector3 Pos(string objeto) => Anfitrion.Buscar(objeto).transform.position;
        static float Plano(Vector3 a, Vector3 b) => Distancia(new Vector3(a.x, 0, a.z), new Vector3(b.x, 0, b.z));

        [Fact]
        public void Las_criaturas_viven_desde_el_inicio()
        {
            Jugando();
            // Mama, happy, walks at the start hour to her point 3 and stops there
            Assert.True(Plano(Pos("Mama"), Pos("Recoger fruta")) < 1.5f);
            Assert.Equal(0, Componente<Animator>("Mama").GetInteger("estado"));

            // Papi turns his head to Rae while she is in reach, and back when she leaves
            Ordenes("poner Rae(Clone) 70 1 57", "esperar 1");
            Assert.Equal(Pos("Cabeza"), Pos("Controlador cabeza Papi"));
            Assert.Equal(1f, Componente<Rig>("Rig cabeza Papi").weight);
            Ordenes("poner Rae(Clone) 75 1 40", "esperar 1");
            Assert.Equal(0f, Componente<Rig>("Rig cabeza Papi").weight);
            Assert.Equal(new Vector3(0, 1.6f, 1), Anfitrion.Buscar("Controlador cabeza Papi").transform.localPosition);

            // the chaser waits until Rae enters its trigger, then runs after her (before Mary follows Rae and walks into her)
            Ordenes("poner Rae(Clone) 80 1 65", "esperar 2");
            Assert.Equal(new Vector3(80, 0.5f, 80), Pos("Perseguidor"));
            Ordenes("poner Rae(Clone) 80 1 77", "esperar 0.5", "poner Rae(Clone) 86 1 74", "esperar 4");
            Assert.True(Plano(Pos("Perseguidor"), Pos("Rae(Clone)")) < 0.5f);
            Assert.False(Componente<SphereCollider>("Perseguidor").enabled);

            // Mary: met, then left behind, she follows Rae and takes the rock on her way; Rae's group order alternates
            Ordenes("poner Rae(Clone) 60 1 77", "esperar 1", "poner Rae(Clone) 60 1 50", "esperar 7");
            Assert.True(Pos("Mary").z < 55);
            Assert.True(Componente<Arma_generica>("Roca_Mary").esta_armado());
            Assert.True(Distancia(Pos("Roca_Mary"), Pos("Mano Mary")) < 0.5f);
            Ordenes("accion combate/Movilizar_grupo", "accion combate/Movilizar_grupo");
            Assert.Equal(new[] { "se quedara parada", "Mary te sigue" }, Debug.Registro.Where(l => l.StartsWith("se quedara") || l.StartsWith("Mary te")).ToArray());
            SinExcepciones();
        }

        [Fact]
        public void Cada_familiar_camina_a_las_horas_de_su_animo()
        {
            Jugando();
            var papi = Componente<Papi>("Papi");
            var rez = Componente<Rez>("Rez_dia");
            Vector3 papi0 = Pos("Papi"), rez0 = Pos("Rez_dia");
            void Hora(int h) { Sistema_de_dia_noche.hora_tiempo = h; Ordenes("evento Sol Dar_accion_del_dia", "esperar 6"); }

            // hour 2: Papi (neutro) only logs; Rez (feliz) goes for lunch (mediodia) to its point 0
            Hora(2);
            Assert.Equal(papi0, Pos("Papi"));
            Assert.Contains("el personaje esta en estado neutro en la hora: 2", Debug.Registro);
            Assert.True(Plano(Pos("Rez_dia"), Pos("Rez almuerzo")) < 1.5f);

            // hour 3: Papi walks to his point 1 and stops there
            Hora(3);
            Assert.True(Plano(Pos("Papi"), Pos("papa arbol")) < 1.5f);
            Assert.Equal(0, Componente<Animator>("Papi").GetInteger("estado"));

            // Rez in another mood keeps still at dawn (amanecer); happy, it gets up to its point 1
            rez.animo.estado_de_animo = atributos_de_objetos.Estado_de_animo.Animo.enojado;
            var rez1 = Pos("Rez_dia");
            Hora(0);
            Assert.True(Plano(Pos("Rez_dia"), rez1) < 0.1f);
            rez.animo.estado_de_animo = atributos_de_objetos.Estado_de_animo.Animo.feliz;
            Hora(0);
            Assert.True(Plano(Pos("Rez_dia"), Pos("Rez levantarse")) < 1.5f);

            SinExcepciones();
        }

        [Fact]
        public void La_Yuka_se_arma_pelea_y_al_romperse_su_armadura_huye_y_desaparece()
        {
            Jugando();
            // the unarmoured Yuka is only pushed about (beside Rae, up well over its hops), never fights
            Ordenes("poner Rae(Clone) 91.5 1 80", "esperar 1");
            Assert.False(Componente<Yuka>("Yuka_sola").Esta_peleando());
            Assert.True(Pos("Yuka_sola").y > 10);

            // the guard: Rae near, it walks into its armour, which comes at Rae and its blow takes her life
            var vida = Componente<UnityEngine.UI.Image>("Vida");
            float antes = vida.fillAmount;
            Ordenes("poner Rae(Clone) -16 1 -27.5");
            var arm = Componente<Armaduya_yuka>("Armadura yuka");
            for (int i = 0; i < 100 && !arm.enabled; i++) Ordenes("esperar 0.1");
            Assert.True(Componente<Yuka>("Yuka").Esta_peleando());
            Assert.Equal(Pos("Armadura yuka"), Pos("Yuka"));
            for (int i = 0; i < 100 && vida.fillAmount == antes; i++) Ordenes("esperar 0.1");
            Assert.True(vida.fillAmount < antes);

            // a blow of the giant hand breaks the armour (stopped where it stood): the Yuka lets go, flees to its point
            // and is gone 8 s later
            arm.GetComponent<Rigidbody>().velocity = Vector3.zero;
            Ordenes("poner Armadura yuka -13 0.8 -30", "evento Mano_grande Vas_a_Golpear True", "poner Mano_grande -12.2 0.8 -30", "esperar 0.1");
            Assert.False(arm.enabled);
            Assert.False(Componente<Yuka>("Yuka").Esta_peleando());
            Ordenes("esperar 3");
            Assert.True(Pos("Yuka").z < -31);
            Ordenes("esperar 5");
            Assert.Null(Anfitrion.Buscar("Yuka"));
            Assert.Null(Anfitrion.Buscar("Armadura yuka"));
            SinExcepciones();
        }
    }
}
