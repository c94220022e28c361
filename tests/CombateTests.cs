using Juego;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Pruebas
{
    public class CombateTests : Comun
    {
        static void AlJuego() => Ordenes("esperar 2.2", "clic Espanol", "clic Jugar", "clic Continuar", "esperar 30");
        static NPC_Base Muneco() => Componente<NPC_Base>("Muneco(Clone)");
        static float VidaMuneco() => ((NPC_Vida_base)Muneco().De("Vida")).Obtener_vida();
        static Vector3 Pos(string objeto) => Anfitrion.Buscar(objeto).transform.position;
        static bool Activa(string accion) => ((Control_Principal.Control_Rae)Componente<Rae>("Rae(Clone)").De("control")).Obtener_control().asset.FindAction(accion).enabled;
        static int Estado() => Componente<Animator>("Rae(Clone)").GetInteger("estado");
        // Yukari comes back within reach, goes to Rae's head, and the fight mode brings out the giant hands
        static void ManosGigantes() => Ordenes("evento Plantilla Activar_yukari", "esperar 1", "accion combate/coger_amigo", "esperar 0.3", "evento Yukari Desactiovarse", "accion combate/activar_modo_pelea");

        [Fact]
        public void Golpear_y_golpe_doble_matan_al_muneco_desde_el_inicio()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("poner Rae(Clone) -20 1 0", "esperar 0.2", "accion combate/golpear", "esperar 1");
            // bare hands: power 0.1 x humano 0.5 x torso 10
            Assert.Equal(0.5f, VidaMuneco(), 3);
            Assert.True(Muneco().enabled);
            Ordenes("poner Rae(Clone) -20 1 0", "esperar 1", "accion combate/Golpe_doble", "esperar 1");
            Assert.Equal(0f, VidaMuneco(), 3);
            // NPC_Base's own death: it turns itself off, its body's collider too
            Assert.False(Muneco().enabled);
            Assert.False(Componente<CapsuleCollider>("Muneco(Clone)").enabled);
            SinExcepciones();
        }

        [Fact]
        public void Un_muneco_muerto_no_vuelve_a_recibir_golpes()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("poner Rae(Clone) -20 1 0", "esperar 0.2", "accion combate/golpear", "esperar 2",
                "poner Rae(Clone) -20 1 0", "esperar 1", "accion combate/Golpe_doble", "esperar 4");
            Assert.Equal(0f, VidaMuneco(), 3);
            // its zones stay off after the death, past the 1.5 s a living body waits
            Ordenes("poner Muneco(Clone) -20 1 -1.9", "poner Rae(Clone) -20 1 0", "esperar 0.5", "accion combate/golpear", "esperar 1");
            Assert.Equal(0f, VidaMuneco(), 3);
            Assert.False(Muneco().enabled);
        }

        [Fact]
        public void Un_palo_tomado_golpea_martilla_y_al_soltarlo_se_destruye()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Assert.False(Activa("combate/Martillar"));
            Ordenes("poner Rae(Clone) -14 1 0", "esperar 0.2", "accion combate/coger", "esperar 0.5", "evento Rae(Clone) Agarrar", "esperar 0.2");
            // in her hand (the right hand's binding, where Datos holds weapons)
            Assert.True(Distancia(Pos("Ligadura derecha"), Pos("Palo suelto")) < 0.01f);
            Assert.True(Activa("combate/Martillar"));
            // the stick's power 0.15 x 0.5 x 10; the dummy's own stick is not counted as the enemy's
            Ordenes("poner Rae(Clone) -19.2 1 0", "esperar 0.2", "accion combate/golpear", "esperar 1");
            Assert.Equal(0.25f, VidaMuneco(), 3);
            // the slam: pose 17, pressed down, the stick striking
            Ordenes("esperar 2", "accion combate/Martillar");
            Assert.Equal(17, Estado());
            Assert.Equal(new Vector3(0, -800, 0), Componente<ConstantForce>("Rae(Clone)").relativeForce);
            Assert.True(Componente<Arma_generica>("Palo suelto").Esta_atacando());
            // dropped (coger again), it destroys itself 120 s later
            Ordenes("esperar 2", "accion combate/coger", "esperar 100");
            Assert.NotNull(Anfitrion.Buscar("Palo suelto"));
            Ordenes("esperar 21");
            Assert.Null(Anfitrion.Buscar("Palo suelto"));
            SinExcepciones();
        }

        [Fact]
        public void Un_palo_golpeado_contra_un_tronco_se_rompe_y_sus_restos_duran_lo_que_dicen_sus_datos()
        {
            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("poner Rae(Clone) -14 1 0", "esperar 0.2", "accion combate/coger", "esperar 0.5", "evento Rae(Clone) Agarrar", "esperar 0.2",
                "poner Rae(Clone) -9.5 1 -0.4", "esperar 0.2", "accion combate/golpear", "esperar 1");
            Assert.Null(Anfitrion.Buscar("Palo suelto"));
            Assert.NotNull(Anfitrion.Buscar("Palo roto(Clone)"));
            // the stick's Armas Tiempo is 3: its pieces go through the ground after 2 s and are gone 3 s later
            Ordenes("esperar 3.5");
            Assert.NotNull(Anfitrion.Buscar("Palo roto(Clone)"));
            Ordenes("esperar 1.5");
            Assert.Null(Anfitrion.Buscar("Palo roto(Clone)"));
            SinExcepciones();
        }

        [Fact]
        public void Lanzar_tira_la_roca_tomada_y_con_las_manos_vacias_no_tira_nada()
        {
            Anfitrion.Iniciar();
            AlJuego();
            // within reach of a rock not taken: the throw's event finds nothing in her hands
            Ordenes("poner Rae(Clone) -28 1 0", "esperar 0.2", "evento Rae(Clone) Activar_arma_lanzada");
            SinExcepciones();
            Ordenes("accion Rae/Tomar", "esperar 1.2", "evento Rae(Clone) Activar_arma_lanzada", "accion combate/Lanzar");
            // let go before the throw: empty hands, so Lanzar turns itself off and there is no throw pose
            Assert.NotEqual(18, Estado());
            Assert.False(Activa("combate/Lanzar"));

            Anfitrion.Iniciar();
            AlJuego();
            Ordenes("poner Rae(Clone) -28 1 0", "esperar 0.2", "accion Rae/Tomar", "evento Rae(Clone) aderirse_objetos", "esperar 3");
            // the hand's grip holds the rock at her hand until the throw
            Assert.True(Distancia(Pos("Roca"), Pos("Mano derecha")) < 0.5f);
            Ordenes("accion combate/Lanzar");
            Assert.Equal(18, Estado());
            float z = Pos("Roca").z;
            Ordenes("evento Rae(Clone) Lanzar_objetos", "evento Rae(Clone) Activar_arma_lanzada", "esperar 0.5");
            // ahead of Rae (she faces -z), striking for 7 s
            Assert.True(Pos("Roca").z < z - 5);
            Assert.True(Componente<Arma_generica>("Roca").Esta_atacando());
            SinExcepciones();
        }

        [Fact]
        public void El_golpe_de_un_npc_baja_la_vida_de_Rae_la_empuja_y_la_cansa()
        {
            Anfitrion.Iniciar();
            AlJuego();
            var vida = Componente<Image>("Vida");
            float antes = vida.fillAmount;
            Ordenes("poner Rae(Clone) -18.2 1 -0.4", "esperar 0.1");
            // the dummy's stick: power 0.7 x her resistance 1; back is +z (she faces -z)
            Assert.Equal(antes - 0.7f, vida.fillAmount, 2);
            Assert.True(Componente<Rigidbody>("Rae(Clone)").velocity.z > 100);
            Assert.False(Componente<RawImage>("Cara sana").enabled);
            Assert.True(Componente<RawImage>("Cara agotada").enabled);
            Assert.Equal(1f, Componente<Animator>("Rae(Clone)").GetLayerWeight(3));
            // for 5 s no other hit counts
            float despues = vida.fillAmount;
            Ordenes("poner Rae(Clone) -18.2 1 -0.4", "esperar 0.1");
            Assert.Equal(despues, vida.fillAmount, 2);
            SinExcepciones();
        }

        [Fact]
        public void El_brazo_gancho_alcanza_el_techo_y_vuelve()
        {
            Anfitrion.Iniciar();
            AlJuego();
            ManosGigantes();
            Assert.True(Anfitrion.Buscar("Mano gigante derecha").activeInHierarchy);
            var reposo = Pos("Mano gigante derecha") - Pos("Rae(Clone)");
            Ordenes("poner Rae(Clone) -8 1 0", "accion Rae/apuntar", "esperar 0.1", "accion combate/columpiarse", "evento Rae(Clone) Alargar_manos", "esperar 0.5");
            // the beam's near face is at z = -3.8; the hand's radius is 0.3
            Assert.True(Distancia(Pos("Mano gigante derecha"), Pos("Techo")) < 0.8f);
            Ordenes("soltar combate/columpiarse", "esperar 1");
            Assert.True(Distancia(Pos("Mano gigante derecha") - Pos("Rae(Clone)"), reposo) < 0.2f);
            Assert.False(Componente<Gancho>("Mano gigante derecha").enabled);
            SinExcepciones();
        }

        [Fact]
        public void Con_el_brazalete_la_telequinesis_toma_mueve_gira_y_dispara_la_roca()
        {
            Anfitrion.Iniciar();
            AlJuego();
            ManosGigantes();
            Ordenes("poner Rae(Clone) -28 1 0", "esperar 0.1");
            // no bracelet: nothing is grabbed
            Ordenes("accion Rae/Activar_telequinesis", "esperar 0.3");
            Assert.False(Componente<Telequinesis>("Roca").enabled);
            Ordenes("evento Plantilla desbloquear_brazalete", "evento Plantilla usar_Brazalete", "accion Rae/Activar_telequinesis", "esperar 0.3");
            Assert.True(Componente<Telequinesis>("Roca").enabled);
            // pulled to the control point, 1.5 up and 3 ahead of her
            Assert.True(Distancia(Pos("Roca"), new Vector3(-28, 2.5f, -3)) < 0.2f);
            Ordenes("accion Rae/Mover_telequinesis 0.5 -1", "esperar 0.3");
            // the point goes to (5, 20, 15) in her frame
            Assert.True(Distancia(Pos("Roca"), new Vector3(-33, 21, -15)) < 1f);
            var giro = Anfitrion.Buscar("Roca").transform.rotation;
            Ordenes("accion Rae/Rotar_telequinesis 1 0", "esperar 0.3", "soltar Rae/Rotar_telequinesis");
            Assert.True(Angulo(giro, Anfitrion.Buscar("Roca").transform.rotation) > 10);
            float z = Pos("Roca").z;
            Ordenes("accion Rae/Disparar_objeto", "esperar 0.3");
            Assert.False(Componente<Telequinesis>("Roca").enabled);
            Assert.True(Pos("Roca").z < z - 8);
            Assert.True(Componente<Arma_generica>("Roca").Esta_atacando());
            Assert.False(Activa("Rae/Disparar_objeto"));
            SinExcepciones();
        }
    }
}
