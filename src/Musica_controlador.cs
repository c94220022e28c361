/*
 * Plays background music and keeps it looping: a coroutine waits out each clip, pauses five
 * seconds, then plays the clip chosen by indice. indice follows the in-game hour through the dia,
 * tarde and noche slots, and scene and fight events can overwrite those slots. The Animator's
 * "estado" integer is set around event-driven clip switches. Static sonido and estado let
 * Apagar_musica work without an instance.
 */
using System;
using System.Collections;
using UnityEngine;

public class Musica_controlador : MonoBehaviour
{
    #region Variables
    [SerializeField] private Coleccion_Sonido musica;
    /// <summary>
    /// Static, so the last instance to run Awake owns them.
    /// </summary>
    public static AudioSource sonido;
    public static Animator estado;
    private int indice;
    private int dia;
    /// <summary>
    /// Clip indices for each time of day; events rewrite them, and after that hour changes pick
    /// among the new values.
    /// </summary>
    private int tarde = 1;
    private int noche = 2;
    /// <summary>
    /// When false, the next iniciar_ciclo starts no music and sets the flag back to true.
    /// </summary>
    private bool ciclo_act=true;
    private IEnumerator I_ciclo;
    private IEnumerator I_re;
    #endregion
    private void Awake()
    {
        sonido =gameObject.GetComponent<AudioSource>();
        estado = gameObject.GetComponent<Animator>();
    }
    private void OnEnable()
    {
        Cargar_escena.On_musica += new EventHandler(cambiar_musica_escena);
        Cambiar_musica.On_cambiar_musica += new EventHandler(cambiar);
        // Deferred three seconds, so a scene event arriving first can change indice or clear
        // ciclo_act; OnDisable cancels the call.
        Invoke("iniciar_ciclo",3f);
    }
    private void OnDisable()
    {
        Cargar_escena.On_musica -= new EventHandler(cambiar_musica_escena);
        Cambiar_musica.On_cambiar_musica -= new EventHandler(cambiar);
        CancelInvoke("iniciar_ciclo");
    }
    private void OnDestroy()
    {
        Cargar_escena.On_musica -= new EventHandler(cambiar_musica_escena);
        Cambiar_musica.On_cambiar_musica -= new EventHandler(cambiar);
        Sistema_de_dia_noche.On_Dar_estado_del_dia -= new EventHandler(Cambiar_musica_dia);
        StopAllCoroutines();
        CancelInvoke();
    }
    //se llama cada vez que cargamos o descargamos una escena
    private void iniciar_ciclo()
    {
        if (ciclo_act)
        {
            // Both variables read the same hour. Example: 8 and 10 give tarde, 15 gives noche, 3
            // gives dia; hour 6 matches none and keeps the old indice.
            int d = Sistema_de_dia_noche.hora_tiempo;
            int n = Sistema_de_dia_noche.hora_tiempo;
            //dia==0
            if (d > 6 && n <= 10)
            {
                indice = tarde;
            }
            else if (d >= 10 && n < 24)
            {
                indice = noche;
            }
            else if (d >= 0 && n < 6)
            {
                indice = dia;
            }

            sonido.clip = musica.sonidos_efectos[indice];
            sonido.Play();
            // Removing before adding keeps one subscription when this runs more than once.
            Sistema_de_dia_noche.On_Dar_estado_del_dia -= new EventHandler(Cambiar_musica_dia);
            Sistema_de_dia_noche.On_Dar_estado_del_dia += new EventHandler(Cambiar_musica_dia);
            I_ciclo = I_ciclo_musica();
            StartCoroutine(I_ciclo);
        }
        else
        {
            ciclo_act=true;
        }
        
    }
    private void cambiar(object a,EventArgs e)
    {
        string s =(string)a;
        switch(s)
        {
            case "pelea":
                if (I_ciclo != null)
                {
                    StopCoroutine(I_ciclo);
                }
                estado.SetInteger("estado", 1);
                // All three slots become 3, so hour changes keep the fight clip; the switch waits
                // seven seconds.
                dia = tarde = noche = 3;
                indice = 3;
                Invoke("cambiar_cancion", 7f);
                break;
            case "afuera":
                if (I_ciclo != null)
                {
                    StopCoroutine(I_ciclo);
                }
                estado.SetInteger("estado", 1);
                // Example: afterwards hour 8 selects clip 4 and hour 15 selects clip 2.
                dia = tarde = 4;
                noche = 2;
                indice = 4;
                Invoke("cambiar_cancion",7f);
                break;
        }
    }
    private void cambiar_musica_escena(object a,EventArgs e)
    {
        string s=(string)a;
        switch (s)
        {
            case "puzzle 1":
                dia=tarde=noche=3;
                indice=3;
                break;
            case "zona invadida":
                ciclo_act=false;
                break;
            case "afuera":
                dia=tarde=4;
                noche=2;
                indice=4;
                break;
            case "yukari casa":
                ciclo_act=false;         
                break;
        }
    }

    private void cambiar_cancion()
    {
        sonido.Pause();
        sonido.clip = musica.sonidos_efectos[indice];
        sonido.Play();
        I_ciclo=I_ciclo_musica();
        StartCoroutine(I_ciclo);
        Invoke("subir_musica",7f);
    }
    private void subir_musica()
    {
        estado.SetInteger("estado",0);
    }
    public static void Apagar_musica()
    {
        estado.SetInteger("estado", 2);
    }
    #region metodos
    #region cambios
    public void Cambiar_musica_dia(object a, EventArgs e)
    {
        // The sender must be a boxed int; only indice changes, so the new clip starts at the
        // cycle's next clip boundary.
        int hora_d = (int)a;
        int hora_n = (int)a;
        //dia==0
        if (hora_d > 6 && hora_n <= 10)
        {
            indice = tarde;
        }
        else if (hora_d >= 10 && hora_n < 24)
        {
            indice = noche;
        }
        else if (hora_d >= 0 && hora_n < 6)
        {
            indice = dia;
        }
    }
    #endregion
    #endregion
    #region coronutina
    private IEnumerator I_ciclo_musica()
    {
        // Waits for the full length of the current clip, so sonido.clip must already be set.
        yield return new WaitForSeconds(sonido.clip.length);
        sonido.clip = musica.sonidos_efectos[indice];
        // Stops every coroutine on this behaviour; the rest of this step still runs, so the
        // I_reproducir started next survives.
        StopAllCoroutines();
        I_re=I_reproducir();
        StartCoroutine(I_re);
    }
    private IEnumerator I_reproducir()
    {
        yield return new WaitForSeconds(5f);
        sonido.Play();
        I_ciclo=I_ciclo_musica();
        StartCoroutine(I_ciclo);
    }       
    #endregion
}
