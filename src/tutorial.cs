/*
 * Trigger-driven tutorial popup for one zone. Four seconds after Awake the object becomes armed,
 * and the first time a collider on layer 6 enters its trigger while the canvas is hidden, it plays
 * a sound, raises On_superado with its zone number, enables the canvas and shows the first panel
 * chosen by language and control type. Per-zone timers, either coroutines or name-based Invoke
 * calls, then swap to a second panel, hide the panels, and disable the canvas or destroy the
 * object. The pausa event can destroy it early when the zone matches, and OnDestroy stops pending
 * timers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class tutorial : MonoBehaviour
{
    /// <summary>
    /// Its enabled flag doubles as the "already showing" test in OnTriggerEnter; it is turned on
    /// when the tutorial starts and off again by tut_infla or I_Destruirse.
    /// </summary>
    [SerializeField] private Canvas plantilla_tutorial;
    /// <summary>
    /// Panels go in pairs of gamepad then keyboard: 0 to 3 for the first stage, 4 to 7 for the
    /// second and 8 to 11 for the third. Within each stage the lower pair serves language 1 or any
    /// unknown language, and the higher pair serves language 0. The list must be long enough for
    /// the stages a zone reaches, or indexing throws.
    /// </summary>
    [SerializeField] private List<GameObject> tipo_tutorial;
    /// <summary>
    /// Picks the timing sequence, is sent as the sender of On_superado, and is compared with the
    /// sender of the pausa event.
    /// </summary>
    [SerializeField] private sbyte zona_tutorial;
    /// <summary>
    /// Shared by every instance and must equal "gamepad" or "teclado" exactly; any other value
    /// activates no panel, but the timers still run.
    /// </summary>
    public static string tipo_control;
    [SerializeField] private AudioSource aviso;

    /// <summary>
    /// False until I_Activarse finishes, true while waiting for the player, and set back to false
    /// on the first entry, so the trigger can fire only once per instance.
    /// </summary>
    private bool Usado;

//coroutinas
    private IEnumerator I_activar_tutorial;
    /// <summary>
    /// Handles are kept so OnDestroy can stop each coroutine by reference; I_1 can be reassigned
    /// when a later stage starts Apagar_Tutorial_1, so only the latest handle is kept.
    /// </summary>
    private IEnumerator I_des;
    private IEnumerator I_1;
    private IEnumerator I_2;
    private IEnumerator I_3;

//eventos

    public static event System.EventHandler On_superado;

//funciones por defecto
    void Awake()
    {
        // Subscribed here and removed in OnDestroy; without the removal the event would keep a
        // reference to this component after it is destroyed.
        pausa.On_eliminar_tutorial += Eliminar_tutorial;

        // StartCoroutine runs I_Activarse only up to its first yield, so Usado stays false for
        // four seconds and entries before then are ignored.
        I_activar_tutorial = I_Activarse();
        StartCoroutine(I_activar_tutorial);
        
        if (Usado)
        {
            Eliminarse();
        }

    }

    void OnTriggerEnter(Collider other)
    {
        // Only layer 6 starts the tutorial; the canvas check also blocks a restart while the
        // canvas is shown.
        if (other.gameObject.layer == 6 && Usado && plantilla_tutorial.enabled == false)
        {
            aviso.Play();
            // The zone is boxed as an sbyte and sent as the sender, so handlers must unbox it as
            // sbyte; with no subscribers the null-conditional skips the call.
            On_superado?.Invoke(zona_tutorial, System.EventArgs.Empty);
            Tutorial_primero();
            plantilla_tutorial.enabled = true;
            // Nothing sets Usado true again after I_Activarse, so clearing it here makes this
            // block run once per instance.
            Usado = false;
        }
    }
    void OnDestroy()
    {
        if (I_activar_tutorial != null)
        {
            StopCoroutine(I_activar_tutorial);
        }
        if (I_des != null)
        {
            StopCoroutine(I_des);
        }
        if (I_1 != null)
        {
            StopCoroutine(I_1);
        }
        if (I_2 != null)
        {
            StopCoroutine(I_2);
        }
        if (I_3 != null)
        {
            StopCoroutine(I_3);
        }
        pausa.On_eliminar_tutorial -= Eliminar_tutorial;
        // StopAllCoroutines also covers coroutines whose handle was overwritten, and CancelInvoke
        // drops pending tut_comer or tut_infla calls.
        StopAllCoroutines();
        CancelInvoke();
    }

    /// <summary>
    /// Arms the trigger after a four-second delay.
    /// </summary>
    IEnumerator I_Activarse()
    {
        yield return new WaitForSeconds(4);
        Usado = true;
    }

    /// <summary>
    /// Runs four seconds after the panels are hidden. The canvas is always disabled, but only zones
    /// 0 to 4 also destroy the object; any other zone, such as 6, stays in place with the canvas
    /// off and cannot retrigger.
    /// </summary>
    IEnumerator I_Destruirse()
    {
        yield return new WaitForSeconds(4);
        plantilla_tutorial.enabled = false;

        switch (zona_tutorial)
        {
            case 0:
                Destroy(this.gameObject);
                break;
            case 1:
                Destroy(this.gameObject);
                break;
            case 2:
                Destroy(this.gameObject);
                break;
            case 3:
                Destroy(this.gameObject);
                break;
            case 4:
                Destroy(this.gameObject);
                break;
        }
    }

    void Eliminarse()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// The sender must be a boxed sbyte, because unboxing any other type throws
    /// InvalidCastException. A matching zone destroys this object, and OnDestroy then unsubscribes
    /// it.
    /// </summary>
    public void Eliminar_tutorial(object a, System.EventArgs e)
    {
        if ((sbyte)a == zona_tutorial)
        {
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Eight seconds after a stage is shown, it hides every panel but leaves the canvas on, then
    /// starts I_Destruirse. For zone 0, the panels hide at 8 s and the object is destroyed at 12 s
    /// after the trigger.
    /// </summary>
    IEnumerator Apagar_Tutorial_1()
    {
        yield return new WaitForSeconds(8);

        foreach (GameObject tutorial in tipo_tutorial)
        {
            tutorial.SetActive(false);
        }

        I_des = I_Destruirse();
        StartCoroutine(I_des);
    }

    void Tutorial_primero()
    {
        // Every panel is hidden first, so at most one is active after the language and control
        // switches.
        foreach(GameObject tuto in tipo_tutorial)
        {
            tuto.SetActive(false);
        }    
        // Language 0 uses panels 2 and 3; language 1 and any other value share panels 0 and 1.
        switch (Datos.idioma)
            {
                case 0:
                    switch (tipo_control)
                    {
                        case "gamepad":
                            tipo_tutorial[2].SetActive(true);
                            break;
                        case "teclado":
                            tipo_tutorial[3].SetActive(true);
                            break;
                    }
                    break;
                case 1:
                    switch (tipo_control)
                    {
                        case "gamepad":
                            tipo_tutorial[0].SetActive(true);
                            break;
                        case "teclado":
                            tipo_tutorial[1].SetActive(true);
                            break;
                    }
                    break;
                default:
                    switch (tipo_control)
                    {
                        case "gamepad":
                            tipo_tutorial[0].SetActive(true);
                            break;
                        case "teclado":
                            tipo_tutorial[1].SetActive(true);
                            break;
                    }
                    break;
            }    
                // Zones 0 to 2 and 6 close after 8 s, and zones 3 to 5 move to the second stage
                // after 8 s. Zone 7 moves to it after 14 s, zones 8 and 9 close after 10 s, and
                // zones 10 and 11 close after 20 s. Any other zone starts no timer, so the panel
                // stays up.
                switch (zona_tutorial)
                {            
                    case 0:
                        I_1 = Apagar_Tutorial_1();
                        StartCoroutine(I_1);
                        break;
                    case 1:
                        I_1 = Apagar_Tutorial_1();
                        StartCoroutine(I_1);
                        break;
                    case 2:
                        I_1 = Apagar_Tutorial_1();
                        StartCoroutine(I_1);
                        break;
                    case 3:
                        I_2 = I_tuto_sig();
                        StartCoroutine(I_2);
                        break;
                    case 4:
                        I_2 = I_tuto_sig();
                        StartCoroutine(I_2);
                        break;
                    case 5:
                        I_2 = I_tuto_sig();
                        StartCoroutine(I_2);
                        break;
                    case 6:
                        I_1 = Apagar_Tutorial_1();
                        StartCoroutine(I_1);
                        break;
                    case 7:
                        // Invoke looks the method up by its name string, so renaming tut_comer or
                        // tut_infla breaks these calls without a compile error.
                        Invoke("tut_comer", 14);
                        break;
                    case 9:
                        Invoke("tut_infla", 10);
                        break;
                    case 8:
                        Invoke("tut_infla", 10);
                        break;
                    case 10:
                        Invoke("tut_infla", 20);
                        break;
                    case 11:
                        Invoke("tut_infla", 20);
                        break;
                }
    }

    /// <summary>
    /// Closes the popup by hiding the panels and the canvas without destroying the object; because
    /// Usado is already false, the trigger will not reopen it.
    /// </summary>
    void tut_infla()
    {
        foreach(GameObject tut in tipo_tutorial)
        {
            tut.SetActive(false);
        }

        plantilla_tutorial.enabled = false;
    }

    /// <summary>
    /// Reached from zone 7 only: it replays the alert sound and moves on to the second stage.
    /// </summary>
    void tut_comer()
    {
        foreach(GameObject tut in tipo_tutorial)
        {
            tut.SetActive(false);
        }

        aviso.Play();
        Tutorial_segundo();
    }

    void Tutorial_segundo()
    {
        foreach(GameObject tuto in tipo_tutorial)
        {
            tuto.SetActive(false);
        }      

        // Second-stage panels are 4 and 5 for language 1 or an unknown language, and 6 and 7 for
        // language 0.
        switch (Datos.idioma)
            {
                case 0:
                    switch (tipo_control)
                    {
                        case "gamepad":
                            tipo_tutorial[6].SetActive(true);
                            break;
                        case "teclado":
                            tipo_tutorial[7].SetActive(true);
                            break;
                    }
                    break;
                case 1:
                    switch (tipo_control)
                    {
                        case "gamepad":
                            tipo_tutorial[4].SetActive(true);
                            break;
                        case "teclado":
                            tipo_tutorial[5].SetActive(true);
                            break;
                    }
                    break;
                default:
                    switch (tipo_control)
                    {
                        case "gamepad":
                            tipo_tutorial[4].SetActive(true);
                            break;
                        case "teclado":
                            tipo_tutorial[5].SetActive(true);
                            break;
                    }
                    break;
            }  
                
                // For zone 3 the second stage appears at 8 s, the panels hide at 16 s and the
                // object is destroyed at 20 s after the trigger. Zone 7 closes 10 s after its
                // second stage, 24 s after the trigger, and zone 6 starts no timer here.
                switch(zona_tutorial)
                {
                    case 3:
                        I_1 = Apagar_Tutorial_1();
                        StartCoroutine(I_1);
                        break;
                    case 5:
                        I_1 = Apagar_Tutorial_1();
                        StartCoroutine(I_1);
                        break;
                    case 4:
                        I_1 = Apagar_Tutorial_1();
                        StartCoroutine(I_1);
                        break;
                    case 7:
                        Invoke("tut_infla", 10);
                        break;
                    case 6:
                        break;
                }
    }

    /// <summary>
    /// Shows panel 10 or 11 for language 0 and 8 or 9 otherwise, and starts no follow-up timer.
    /// </summary>
    void Tutorial_tercero()
    {
        foreach(GameObject tuto in tipo_tutorial)
        {
            tuto.SetActive(false);
        }

        switch (Datos.idioma)
        {
            case 0:
                switch(tipo_control)
                {
                    case "gamepad":
                        tipo_tutorial[10].SetActive(true);
                        break;
                    case "teclado":
                        tipo_tutorial[11].SetActive(true);
                        break;
                }
                break;
            case 1:
                switch(tipo_control)
                {
                    case "gamepad":
                        tipo_tutorial[8].SetActive(true);
                        break;
                    case "teclado":
                        tipo_tutorial[9].SetActive(true);
                        break;
                }
                break;
            default:
                switch(tipo_control)
                {
                    case "gamepad":
                        tipo_tutorial[8].SetActive(true);
                        break;
                    case "teclado":
                        tipo_tutorial[9].SetActive(true);
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// Used by zones 3 to 5: after eight seconds it replays the alert sound and switches to the
    /// second-stage panel.
    /// </summary>
    IEnumerator I_tuto_sig(){
        yield return new WaitForSeconds(8);
                aviso.Play();
                Tutorial_segundo();
    }
    /// <summary>
    /// Same delay and sound as I_tuto_sig, but it leads to the third stage.
    /// </summary>
    IEnumerator I_tuto_sig2(){
        yield return new WaitForSeconds(8);
                aviso.Play();
                Tutorial_tercero();
    }
}
