using System.Linq;
using Juego;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Pruebas
{
    public class SupervivenciaTests : Comun
    {
        /// <summary>A new game, with Rae's control on (after the intro lock).</summary>
        static void Jugando() { InicioJuegoTests.NuevaPartida(); Ordenes("esperar 18"); }
        static float Vida => Componente<Image>("Vida").fillAmount;
        static float Energia => Componente<Image>("Energia").fillAmount;
        static Control_Principal.Control_Rae Control => (Control_Principal.Control_Rae)Anfitrion.Buscar("Rae(Clone)").GetComponent<Rae>().De("control");
        static Comida_generica Comida(string nombre) => Componente<Comida_generica>(nombre);
        static bool Encendido(string nombre) => Componente<Collider>(nombre).enabled;

        [Fact]
        public void Comer_aplica_la_comida_y_correr_cansa_a_su_ritmo_hasta_que_acaba_el_efecto()
        {
            Jugando();
            // the mango (Comida: energy gain 0.1, loss 0.05, life 0.1, 30 s) is taken and eaten (the clip's event: Recuperarse)
            Ordenes("poner Rae(Clone) -20 1 -18.8", "esperar 0.1", "accion Rae/Tomar", "esperar 1.5", "accion Rae/comer");
            Assert.Equal("tiempo: 30", Componente<TMPro.TextMeshProUGUI>("Tiempo comida").text);
            Ordenes("evento Rae(Clone) Recuperarse", "soltar Rae/comer", "esperar 0.1");
            Assert.Equal(0.75f + 0.1f, Vida, 3);
            Assert.Null(Anfitrion.Buscar("Mango"));

            // running drains and rest refills the stamina at the food's rates
            Ordenes("accion Rae/Correr", "accion Rae/moverse 0 1", "esperar 2", "soltar Rae/moverse", "soltar Rae/Correr");
            Assert.Equal(1 - 0.05f * 2, Energia, 2);
            Ordenes("esperar 0.5");
            Assert.Equal(1 - 0.05f * 2 + 0.1f * 0.5f, Energia, 2);

            // when the timer ends the code's defaults come back: 0.2 a second running, 0.186 resting
            Ordenes("esperar 30");
            Assert.False(Componente<TMPro.TextMeshProUGUI>("Tiempo comida").enabled);
            Ordenes("accion Rae/Correr", "accion Rae/moverse 0 1", "esperar 2", "soltar Rae/moverse", "soltar Rae/Correr");
            Assert.Equal(1 - 0.2f * 2, Energia, 2);
            Ordenes("esperar 1");
            Assert.Equal(1 - 0.2f * 2 + 0.186f, Energia, 2);
            SinExcepciones();
        }

        [Fact]
        public void Calor_frio_fuego_y_aguas_termales_cambian_la_vida_a_su_ritmo()
        {
            Jugando();
            // heat: 0.05 every 10 s, with the heat icon
            Ordenes("poner Rae(Clone) -30 1 -10", "esperar 9.9");
            Assert.Equal(0.75f, Vida, 3);
            Ordenes("esperar 0.2");
            Assert.Equal(0.70f, Vida, 3);
            Assert.True(Componente<Image>("Icono calor").enabled);
            // cold: 0.08 every 30 s, with the rain icon; leaving the heat stops its loop
            Ordenes("poner Rae(Clone) -40 1 -10", "esperar 30.1");
            Assert.Equal(0.62f, Vida, 3);
            Assert.True(Componente<Image>("Icono lluvia").enabled);
            Assert.False(Componente<Image>("Icono calor").enabled);
            // a hot spring heals 0.02 every 0.4 s while the bar is below 1
            Ordenes("poner Rae(Clone) -50 1 -10", "esperar 4.3");
            Assert.Equal(0.82f, Vida, 3);
            Ordenes("esperar 10");
            Assert.Equal(1f, Vida, 3);
            // the campfire's flames burn 0.1 a second and push her out
            Ordenes("poner Rae(Clone) -30 1 -25", "esperar 1.05");
            Assert.Equal(0.9f, Vida, 3);
            Assert.NotEqual(-25f, Anfitrion.Buscar("Rae(Clone)").transform.position.z);
            SinExcepciones();
        }

        [Fact]
        public void Sin_vida_Rae_muere_y_el_panel_de_perdiste_sale_3_s_despues()
        {
            Jugando();
            Componente<Image>("Vida").fillAmount = 0.1f;
            Ordenes("poner Rae(Clone) -30 1 -10", "esperar 20.1");
            Assert.Equal(0f, Vida);
            Assert.False(Anfitrion.Buscar("Rae(Clone)").GetComponent<Rae>().enabled);
            Ordenes("esperar 2.8");
            Assert.False(Anfitrion.Buscar("Perdiste").activeSelf);
            Ordenes("esperar 0.2");
            Assert.True(Anfitrion.Buscar("Perdiste").activeSelf);
            Assert.False(Control.Obtener_control().Rae.Correr.enabled);
        }

        [Fact]
        public void El_cansancio_quita_02_cada_300_s()
        {
            Jugando();
            float antes = Vida;
            Ordenes("esperar 240");
            Assert.Equal(antes, Vida);
            Ordenes("esperar 60");
            Assert.Equal(antes - 0.2f, Vida, 3);
        }

        [Fact]
        public void Comer_sin_nada_en_la_mano_no_come_nada()
        {
            Jugando();
            Ordenes("accion Rae/comer", "evento Rae(Clone) Recuperarse");
            Assert.Equal(0.75f, Vida);
            Assert.Equal(Sistema_de_vida.Energia_Base.ganancia_default, Control.controlar_energia.Obtener_ganancia());
            Assert.False(Componente<TMPro.TextMeshProUGUI>("Tiempo comida").enabled);
            // with the action on and nothing held, the press applies no food and its timer ends at once
            Control.Activar_comer();
            Ordenes("accion Rae/comer", "esperar 0.1");
            Assert.Equal(0.75f, Vida);
            Assert.Equal(Sistema_de_vida.Energia_Base.ganancia_default, Control.controlar_energia.Obtener_ganancia());
            Assert.False(Componente<TMPro.TextMeshProUGUI>("Tiempo comida").enabled);
            SinExcepciones();
        }

        /// <summary>Yukari's giant hands out and striking: Yukari comes back beside Rae, goes to her head, the fight mode brings the hands out.</summary>
        static void Manos_grandes()
        {
            Ordenes("evento Plantilla Activar_yukari", "esperar 1", "accion combate/coger_amigo", "esperar 0.3", "evento Yukari Desactiovarse",
                "accion combate/activar_modo_pelea", "soltar combate/activar_modo_pelea",
                "accion combate/golpear", "soltar combate/golpear", "esperar 0.5", "accion combate/Martillar");
        }

        [Fact]
        public void La_mano_grande_parte_la_fruta_y_hace_fogata_la_lenia_que_luego_se_apaga()
        {
            Jugando();
            Manos_grandes();
            Ordenes("poner Rae(Clone) -29.2 1 -18.8", "esperar 0.1");
            Assert.Null(Anfitrion.Buscar("Sandia"));
            Assert.Equal("sandia partida", Comida("Sandia_partida(Clone)").Obtener_Id());

            // the same strike on the firewood leaves a campfire (not permanent) in its place
            Ordenes("poner Rae(Clone) -37.2 1 -28.8", "esperar 0.1");
            Assert.Null(Anfitrion.Buscar("Lenia"));
            var fogata = Anfitrion.Buscar("Fogata(Clone)");
            Assert.Equal(new Vector2(-36, -30), new Vector2(fogata.transform.position.x, fogata.transform.position.z));
            Ordenes("esperar 2");
            Assert.True(Encendido("Fogata(Clone)"));
            // it burns out 240 s after its flames came on, and is gone 10 s later
            Ordenes("esperar 239.8");
            Assert.True(Encendido("Fogata(Clone)"));
            Ordenes("esperar 0.3");
            Assert.False(Encendido("Fogata(Clone)"));
            Ordenes("esperar 10");
            Assert.Null(Anfitrion.Buscar("Fogata(Clone)"));
            SinExcepciones();
        }

        [Fact]
        public void Un_jarron_se_llena_de_agua_limpia_sucia_o_caliente_y_la_fogata_usada_se_apaga()
        {
            Jugando();
            // clean and dirty ponds fill an empty jar 3 s after it falls in
            Ordenes("poner Jarron -70 1 -10", "poner Jarron_2 -80 1 -10", "esperar 2.9");
            Assert.NotNull(Anfitrion.Buscar("Jarron"));
            Ordenes("esperar 0.2");
            Assert.Null(Anfitrion.Buscar("Jarron"));
            Assert.Equal("agua", Comida("Agua(Clone)").Obtener_Id());
            Assert.Equal("agua sucia", Comida("Agua_sucia(Clone)").Obtener_Id());
            // dirty water drips out (5 s, then 7 s) and the jar is empty again: the clean pond fills it
            Ordenes("esperar 12.1");
            Assert.Null(Anfitrion.Buscar("Agua plano"));
            Ordenes("poner Agua_sucia(Clone) -70 1 -10", "esperar 3.1");
            Assert.Equal(2, Motor.Todos(false).Count(g => g.name == "Agua(Clone)"));

            // water at the campfire: the jar sits on it and is hot 10 s later; the fire used goes out 9 s after, and is gone 10 s later
            var agua = Anfitrion.Buscar("Agua(Clone)");
            agua.transform.position = new Vector3(-30, 0.5f, -25);
            Ordenes("esperar 0.6");
            Assert.True(Componente<Comida_generica>("Agua(Clone)").Se_esta_calentando());
            Ordenes("esperar 8.5");
            Assert.False(Encendido("Fogata"));
            Ordenes("esperar 1.5");
            Assert.Equal("agua caliente", Comida("Agua_caliente(Clone)").Obtener_Id());
            Ordenes("esperar 9");
            Assert.Null(Anfitrion.Buscar("Fogata"));
            SinExcepciones();
        }

        [Fact]
        public void La_fogata_cuece_la_comida_y_la_lenia_encendida_abre_el_horno_que_hornea_el_pan()
        {
            Jugando();
            Ordenes("poner Coco -30 0.5 -25", "esperar 6.9");
            Assert.Equal("coco", Comida("Coco").Obtener_Id());
            Ordenes("esperar 0.2");
            Assert.Equal("coco cocido", Comida("Coco").Obtener_Id());

            // firewood taken out of the flames before 5 s does not catch; 5 s in them lights it
            Ordenes("poner Lenia -30 0.5 -25", "esperar 4", "poner Lenia -36 0.5 -30", "esperar 2");
            Assert.False(Anfitrion.Buscar("Zona_quemar").activeSelf);
            Ordenes("poner Lenia -30 0.5 -25", "esperar 5.1");
            Assert.True(Anfitrion.Buscar("Zona_quemar").activeSelf);

            // burning wood in the oven opens its baking zone; dough there 10 s becomes bread, even after leaving and coming back
            Ordenes("poner Lenia -65.4 0.5 -30", "esperar 0.1");
            Assert.True(Encendido("Zona_horno"));
            Ordenes("poner Lenia -36 0.5 -30", "esperar 0.1");
            Assert.False(Encendido("Zona_horno"));
            Ordenes("poner Lenia -65.4 0.5 -30", "esperar 0.1");
            Assert.True(Encendido("Zona_horno"));
            Ordenes("poner Masa -62.7 0.5 -30", "esperar 5", "poner Masa -62.7 0.5 -20", "esperar 6");
            Assert.NotNull(Anfitrion.Buscar("Masa"));
            Ordenes("poner Masa -62.7 0.5 -30", "esperar 9.9");
            Assert.NotNull(Anfitrion.Buscar("Masa"));
            Ordenes("esperar 0.2");
            Assert.Null(Anfitrion.Buscar("Masa"));
            Assert.Equal("pan", Comida("Pan(Clone)").Obtener_Id());

            // the wood burns 15 s, then is burnt: flames out, burnt weapon and material
            Assert.False(Anfitrion.Buscar("Zona_quemar").activeSelf);
            Assert.Equal("lenia quemada", Componente<Arma_generica>("Lenia").ID());
            Assert.Equal("Lenia quemada", Componente<MeshRenderer>("Lenia").sharedMaterial.name);
            SinExcepciones();
        }

        [Fact]
        public void El_gas_se_enciende_en_cadena()
        {
            Jugando();
            Ordenes("poner Lenia -30 0.5 -25", "esperar 5.1", "poner Lenia -40 0.5 -40", "esperar 0.1");
            foreach (var n in new[] { "Gas_1", "Gas_2", "Gas_3" })
            {
                var g = Anfitrion.Buscar(n);
                Assert.True(g.GetComponentsInChildren<BoxCollider>(false)[1].enabled);
                Assert.False(g.GetComponent<BoxCollider>().enabled);
                Assert.True(g.GetComponentInChildren<Light>().enabled);
            }
            SinExcepciones();
        }

        [Fact]
        public void Descansar_en_la_cama_de_la_fogata_oscurece_pasa_al_dia_siguiente_y_cura_solo_entre_las_10_y_las_24()
        {
            Jugando();
            var fundido = Componente<Animator>("Transicion juego");
            // at hour 5 she only dozes: no fade, no new day
            Sistema_de_dia_noche.hora_tiempo = 5;
            int dia = pausa.dia_pelo_progreso;
            Ordenes("poner Rae(Clone) -12 1 0", "esperar 0.1", "accion Rae/deslizarse", "soltar Rae/deslizarse", "esperar 3.5");
            Assert.False(fundido.GetBool("Fin"));
            Assert.Equal(dia, pausa.dia_pelo_progreso);
            Assert.Equal(0.75f, Vida);

            Sistema_de_dia_noche.hora_tiempo = 12;
            Ordenes("accion Rae/deslizarse");
            Assert.True(fundido.GetBool("Fin"));
            Ordenes("esperar 1.6");
            Assert.Equal(dia + 1, pausa.dia_pelo_progreso);
            Assert.Equal(1, Sistema_de_dia_noche.hora_tiempo);
            Ordenes("esperar 1.5");
            Assert.False(fundido.GetBool("Fin"));
            Assert.Equal(1f, Vida);
            using (var f = System.IO.File.OpenRead(System.IO.Path.Combine(carpeta, "datosjuego.json")))
                Assert.Equal(1f, ((Datos_Guardados)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(f)).Rea_vida);
            SinExcepciones();
        }
    }
}
