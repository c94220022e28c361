/*
 * Runs the day/night cycle. FixedUpdate turns this object about its X axis at velocidad_del_dia
 * degrees per second and adds the same amount to the angle ass, which wraps at 360. ass / 180 then
 * picks the current point on every gradient for fog, ambient light, sky, clouds, water and sun
 * colour. A coroutine clock moves hora_tiempo forward one hour every 120 seconds, switches the
 * lamps, and counts midnights in dia until a rain event is raised. Awake subscribes to Rae and
 * pausa events and schedules Cargar_dia after one second. Cargar_dia restores the hour and day
 * counters from the save or picks fresh ones, then calls Iniciar. The static counters hora,
 * hora_tiempo, dia and dia_ciclo are shared with any other code.
 */
using UnityEngine;
using System.IO;
using System;
using Unity.VisualScripting;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
public partial class Sistema_de_dia_noche : MonoBehaviour
{

    /// <summary>
    /// Degrees per second, used both to rotate the transform and to advance ass, so the two stay in
    /// step apart from the wrap at 360.
    /// </summary>
    [SerializeField]
     private float velocidad_del_dia;
     [SerializeField]
     private List<Material> lamparas;
     [SerializeField]
     private Material cielo;
     [SerializeField]
     private LightingSettings estado;
     [SerializeField]
     private Light luz;
     [SerializeField]
     private Gradient colores_dia;
     [SerializeField]
     private Gradient neblina;
     [SerializeField]
     private Gradient neblina_agua;
     [SerializeField]
     private Gradient luz_sol;
     [SerializeField]
     private Gradient Nubes_color;
     [SerializeField]
     private Gradient Nubes_sombra;
     [SerializeField]
     private Gradient agua_color;
     [SerializeField]
     private Gradient agua_orillas;
     [SerializeField]
     private Gradient Color_cielo;
     /// <summary>
     /// The fog gradient in use; Awake sets it to neblina and cambiar_neblina swaps it with
     /// neblina_agua.
     /// </summary>
     private Gradient neblina_escogida;
     [SerializeField]
     private Material agua;
     [SerializeField]
     private Material nubes;
     [SerializeField]
     private AnimationCurve curva_luz;
     /// <summary>
     /// Start hour read by Iniciar and Dia, which then turn it into an offset for Apagarluces (for
     /// example 5 becomes 4, and 12 becomes 1).
     /// </summary>
     [Range(0,24)]
     [Tooltip("0 a 12 son el dia y la noche, de 12 a 24 es la noche")]
     public static int hora = 0;
     [Range( 0, 24)]
     public static int hora_tiempo = 0;
     private Boolean Esta_corriendo;
     private IEnumerator Apagar;
     /// <summary>
     /// Handle to the running clock coroutine, kept so Dia and Apagar_encender_Relog can stop it
     /// before starting a new one and never run two clocks.
     /// </summary>
     private IEnumerator relog;
    [SerializeField]
    private string archivo_guardado;
    public static event EventHandler On_encencer_lampara;
    public static event EventHandler On_encencer_lamparas;
    public static event EventHandler On_Dar_estado_del_dia;
    public static event EventHandler On_Llover;
    /// <summary>
    /// dia counts midnights since the last rain; rain is raised once it reaches dia_ciclo, which is
    /// drawn with Next(3, 8), so from 3 to 7.
    /// </summary>
    public static int dia = 0;
    public static int dia_ciclo = 0;
    [SerializeField]
    private List<Material> arbustos;
    /// <summary>
    /// Sun angle in degrees, wrapped to 0 at 360; one hour is 15 degrees, so hour 12 gives 180 and
    /// a gradient time of 1.
    /// </summary>
    private float ass;
    private Boolean estado_luces;
    /// <summary>
    /// Seconds Apagarluces waits per phase: 0, 600 or 840, less hora * 60 on the first wait.
    /// </summary>
    private int tiempo_ciclo = 0;
    private Boolean llove = false;
    /// <summary>
    /// Paths added directly to persistentDataPath by Limpiar_archivos_completos, so each one needs
    /// its own leading separator.
    /// </summary>
    [SerializeField]
    private List<String> lista;
    void Awake()
    {
        this.neblina_escogida = this.neblina;
        // The save path is under persistentDataPath, where Limpiar_archivos_completos deletes files
        // too.
        archivo_guardado = Application.persistentDataPath + "/datosjuego.json";
        // The events are static, so these handlers stay attached until OnDestroy removes them;
        // otherwise events would still reach a destroyed component.
        Rae.On_Apagar_relog += Apagar_encender_Relog;
        Rae.On_Cambiar_dia += Dia;
        pausa.On_apagar_sistemas += Apagar_sistema;
        // Loading waits one second; the subscription to the Camara fog event is made even later,
        // by Iniciar.
        this.Invoke("Cargar_dia", 1);
    }
    private void Cargar_dia()
    {
        if (File.Exists(archivo_guardado))
        {
            Datos_Guardados datos = Cargar_datos.Datos;
            // Both hour fields start from the saved hour, so the clock and the sun position agree.
            hora_tiempo = hora = datos.hora_del_dia;
            print("hora: " + hora_tiempo);
            // Nothing has set estado_luces yet, so this prints its default, false.
            print("estado: " + estado_luces);
            dia_ciclo = datos.dia_final;
            dia = datos.dia;
            
        } else
        {
            // With no save, the game starts on day 0 at hour 1, with rain due after 3 to 7
            // midnights.
            System.Random random = new System.Random();
            dia = 0;
            dia_ciclo = random.Next(3, 8);
            hora_tiempo = hora = 1;
        }

        Iniciar();
        this.enabled = true;
    }

    /// <summary>
    /// Sets the sun angle and rotation to 15 degrees per hour and starts the clock. It adds to ass,
    /// so it expects ass to still be 0. Example: hora 5 gives ass 75 and a rotation of (75, -90,
    /// 0), then takes the default branch, so tiempo_ciclo is 600 and hora becomes 4. Hour 0 flips
    /// estado_luces and leaves hora at -1. Hours above 10 subtract 11, so 12 becomes 1.
    /// </summary>
    private void Iniciar()
    {
        Esta_corriendo = true;
        ass += (15 * hora);
        switch (hora)
        {
            case < 1:
                tiempo_ciclo = 0;
                transform.rotation = Quaternion.Euler((15 * hora), -90, 0);
                hora--;
                estado_luces = !estado_luces;
                break;
            case > 10:
                tiempo_ciclo = 840;
                transform.rotation = Quaternion.Euler((15 * hora), -90, 0);
                hora -= 11;
                estado_luces = !estado_luces;
                break;
            default:
                tiempo_ciclo = 600;
                transform.rotation = Quaternion.Euler((15 * hora), -90, 0);
                hora--;
                break;
        }

        relog = I_iniciar_relog();
        StartCoroutine(relog);
        // Puts the lamps into the right state for the loaded hour straight away, without waiting
        // for the first clock tick.
        Apagar_encender_luz();
        // Subscribes to the Camara fog event two seconds later; OnDestroy removes it, and in C#
        // removing a handler that was never added does nothing.
        Invoke("Registrar_neblina_evento", 2);
    }
    void FixedUpdate()
    {
        // Wraps ass after a full turn so the gradient times start again at 0.
        if (ass >= 360)
        {
            ass = 0;
        }
        else
        {
            ass += (velocidad_del_dia * Time.fixedDeltaTime);
        }
        transform.Rotate(new Vector3(velocidad_del_dia, 0, 0) * Time.fixedDeltaTime);
        RenderSettings.fogColor = neblina_escogida.Evaluate(ass / 180);
        // Sky brightness is the sine of the X euler angle, clamped to 0.069–1. At 90 degrees it is
        // 1; below the horizon the sine is negative and is held at 0.069.
        cielo.SetFloat("_estado_dia", Math.Clamp(MathF.Sin(transform.rotation.eulerAngles.x * Mathf.Deg2Rad), 0.069f, 1f));
        // Goes from 1 at ass 0 to 0.5 at ass 90, and stays at 0 from ass 180 on.
        cielo.SetFloat("_DireccionY", Mathf.Clamp(1 - ass / 180, 0, 1));
        agua.SetColor("_color_sombra", agua_orillas.Evaluate(ass / 180));
    }
    private void LateUpdate()
    {
        // Runs after the physics step, so it reads the ass that FixedUpdate just changed.
        Cambiar_intensidad_de_la_luz();
        RenderSettings.ambientLight = colores_dia.Evaluate(ass / 180);
        nubes.SetColor("_color", Nubes_color.Evaluate(ass / 180));
        cielo.SetColor("_Color_cielo", Color_cielo.Evaluate(ass / 180));
        nubes.SetColor("_color_sombra", Nubes_sombra.Evaluate(ass / 180));
        agua.SetColor("_color", agua_color.Evaluate(ass / 180));
        // Every bush material gets the tracked player position each frame for its shader.
        foreach (Material material in arbustos)
        {
           material.SetVector("_trakerPosition", Cargar_datos.Rea_posicion.transform.position);
        }
    }
    void OnDisable()
    {

    }
    void OnDestroy()
    {
        Rae.On_Apagar_relog -= Apagar_encender_Relog;
        Rae.On_Cambiar_dia -= Dia;
        Camara.On_cambiar_Neblina -= cambiar_neblina;
        pausa.On_apagar_sistemas -= Apagar_sistema;
    }
    public void Dar_accion_del_dia()
    {
        On_Dar_estado_del_dia?.Invoke(hora_tiempo, EventArgs.Empty);
    }
    public void Apagar_sistema(System.Object a, EventArgs e)
    {
        print("me fui");
        this.enabled = false;
    }
    public void Neblina(float intensidad)
    {
        RenderSettings.fogDensity = intensidad;
    }
    /// <summary>
    /// Starts a new day at hour 1. It stops the old clock, so it expects Iniciar to have set relog
    /// first. Because hora is always 1 here, only the default branch runs: ass 15, rotation (15,
    /// -30, 0), tiempo_ciclo 600, hora 0, and estado_luces flipped. Listeners get hour 0 even
    /// though hora_tiempo is 1.
    /// </summary>
    public void Dia(System.Object Objeto, EventArgs e)
    {
        Esta_corriendo = true;

        StopCoroutine(relog);
        hora_tiempo = hora = 1;
        pausa.dia_pelo_progreso++;
        ass = 0;
        ass += ( 15 * hora);
        switch (hora)
        {
            case < 1:
                tiempo_ciclo = 0;
                transform.rotation = Quaternion.Euler((15 * hora), -30, 0);
                hora--;
                estado_luces = !estado_luces;
                break;
            case > 10:
                tiempo_ciclo = 840;
                transform.rotation = Quaternion.Euler((15 * hora), -30, 0);
                hora -= 11;
                estado_luces = !estado_luces;
                break;
            default:
                tiempo_ciclo = 600;
                transform.rotation = Quaternion.Euler((15 * hora), -30, 0);
                hora--;
                estado_luces = !estado_luces;
                break;

        }
        On_Dar_estado_del_dia?.Invoke(0, EventArgs.Empty);
        relog = I_iniciar_relog();
      
        StartCoroutine(relog);
    }
    public void tarde()
    {

    }
    public void noche()
    {

    }
    public void lluvia()
    {

    }

    public void espacio()
    {

    }



    /// <summary>
    /// Turns the _EMISSION keyword on or off in the shared material assets, so every renderer that
    /// uses them changes.
    /// </summary>
    public void Encender_lamparas(Boolean encender)
    {
        if (encender)
        {
            foreach (Material lampara in lamparas)
            {
                lampara.EnableKeyword("_EMISSION");
            }
        }
        else
        {
            foreach (Material lampara in lamparas)
            {
                lampara.DisableKeyword("_EMISSION");
            }
        }
    }
    /// <summary>
    /// Sends the on/off flag as the event sender, boxed as a bool.
    /// </summary>
    public void Encender_luz(Boolean a)
    {
        On_encencer_lampara?.Invoke(a, EventArgs.Empty);
        On_encencer_lamparas?.Invoke(a, EventArgs.Empty);
    }
    /// <summary>
    /// The light intensity curve gets ass / 180 unclamped (0 to 2), but the colour gradient time is
    /// clamped to 0–1.
    /// </summary>
    public void Cambiar_intensidad_de_la_luz()
    {
        luz.intensity = curva_luz.Evaluate(this.ass / 180);
        luz.color = luz_sol.Evaluate(Math.Clamp(this.ass / 180,0,1));
    }
    /// <summary>
    /// The sender must be a boxed bool; true picks the underwater fog gradient.
    /// </summary>
    public void cambiar_neblina(System.Object a, EventArgs e)
    {
        if ((Boolean)a)
        {
           this.neblina_escogida = this.neblina_agua;
        
        }
        else
        {
            this.neblina_escogida = this.neblina;
        }
    }
    public void Registrar_neblina_evento()
    {
        Camara.On_cambiar_Neblina += cambiar_neblina;
    }
    /// <summary>
    /// Timed lamp switching. The first wait is tiempo_ciclo - hora * 60; for example, after Iniciar
    /// with hour 5 that is 600 - 240 = 360 seconds. After that, hora is 0, so the loop waits a full
    /// 840 or 600 seconds in turn. It counts a day and checks for rain on each switch made while
    /// estado_luces is false.
    /// </summary>
    private IEnumerator Apagarluces()
    {
        while (Esta_corriendo)
        {

            yield return new WaitForSeconds((tiempo_ciclo) - (hora*60));
        Encender_lamparas(estado_luces == false);
        Encender_luz(estado_luces == false);
        hora = 0;
            if (estado_luces == false)
            {
            tiempo_ciclo = 840;
            if(dia >= dia_ciclo)
            {
                    On_Llover(true,EventArgs.Empty);
                    dia = 0;
                    dia_ciclo = new System.Random().Next(3, 8);
                    print("empezara a llover");
                print("dia a llover: " + dia_ciclo + " , dia: " + dia);
            }
            else
            {
                dia++;
                print("dia a llover: " + dia_ciclo + " , dia: " + dia);
            }

            }
            else
            {
            tiempo_ciclo = 600;
            }
            estado_luces = !estado_luces;
        }

    }

    public void Apagar_encender_luz()
    {
        // Lamps are off from hour 1 to 10 and on for every other hour, including 0 and 11–23.
        if(hora_tiempo>= 1 & hora_tiempo <= 10)
        {
            Encender_lamparas(false);
            Encender_luz(false);
        }
        else
        {
            Encender_lamparas(true);
            Encender_luz(true);
        }
    }

    /// <summary>
    /// One in-game hour takes 120 real seconds, so a full day takes 2880 seconds. Rain example:
    /// with dia_ciclo 4, midnights take dia from 0 to 4, and the fifth midnight finds 4 &gt;= 4,
    /// raises On_Llover(true), moves pausa.dia_pelo_progreso forward, and draws a new cycle.
    /// </summary>
    private IEnumerator I_iniciar_relog()
    {
        while (Esta_corriendo)
        {
            yield return new WaitForSeconds(120);
            // Wraps at 23 so the hour stays within 0–23, and midnight is reported as 0.
            if (hora_tiempo >= 23)
            {
                hora_tiempo = 0;
                print("hora: " + hora_tiempo);
                On_Dar_estado_del_dia?.Invoke(hora_tiempo, EventArgs.Empty);
            }
            else
            {
                hora_tiempo++;
                print("hora: " + hora_tiempo);
                On_Dar_estado_del_dia?.Invoke(hora_tiempo, EventArgs.Empty);
            }
            Apagar_encender_luz();
            if (hora_tiempo == 24 | hora_tiempo == 0)
            {
                if (dia >= dia_ciclo)
                {
                    pausa.dia_pelo_progreso++;
                    On_Llover(true, EventArgs.Empty);
                    dia = 0;
                    dia_ciclo = new System.Random().Next(3, 8);
                    print("empezara a llover");
                    print("dia a llover: " + dia_ciclo + " , dia: " + dia);
                }
                else
                {
                    dia++;
                    print("dia a llover: " + dia_ciclo + " , dia: " + dia);
                }
            }
        }
    }
    /// <summary>
    /// The sender is a boxed bool. When it is false, the loop exits after its current wait. On a
    /// change from false to true, the stale coroutine is stopped before a new one starts, so only
    /// one clock runs.
    /// </summary>
    public void Apagar_encender_Relog(System.Object objeto, EventArgs e)
    {
        Boolean estaba_corriendo = Esta_corriendo;
        Esta_corriendo = (Boolean)objeto;
        if (Esta_corriendo && !estaba_corriendo && relog != null)
        {
            StopCoroutine(relog);
            relog = I_iniciar_relog();
            StartCoroutine(relog);
        }
    }

    /// <summary>
    /// Inspector menu action that deletes only the main save file.
    /// </summary>
    [ContextMenu("eliminar archivo")]
    public void Eliminar_archivo_guardado()
    {
        if (File.Exists(archivo_guardado))
        {
            File.Delete(archivo_guardado);
        }
    }
    [ContextMenu("Limpiar archivos")]
    public void Limpiar_archivos_completos()
    {
        // Each entry in lista is deleted only if it exists, so missing files are skipped.
        foreach (String s in lista)
        {
            String direccion = Application.persistentDataPath + s;
            if (File.Exists(direccion))
            {
                File.Delete(direccion);
            }
        }
    }
}
