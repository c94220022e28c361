/*
 * Streams a scene in additively through a trigger object. I_Cargar_escena starts an async load
 * with activation held back and writes percent progress into progeso. Once progeso reaches 100,
 * LateUpdate activates the scene, loads the character scenes, and 1.5 s later raises On_musica
 * with the scene name. Tower entrances go through carga_escena and a delayed cargar, which toggles
 * the Volumen and limites colliders and alternates between loading and unloading on each entry.
 * Other entrances call Cargar_escena_terrenal and Descargar_escena directly. Events or Escena_sig
 * can replace escena with escena_siguiente.
 */
using Cinemachine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Cargar_escena : MonoBehaviour
{
    [SerializeField] private Escena_datos escena;
    [SerializeField] private Escena_datos escena_siguiente;
    [SerializeField] private List<Escena_datos> escena_personajes;
    [SerializeField] private List<Escena_datos> escena_personajes_siguiente;

    [Tooltip("si es true, vuelves a la direccion de abajo")]
    [SerializeField] private bool Es_una_torre;

    [Tooltip("si la roca esta conectada con otra escena, no se activara el cambio de suelo, los collliders deben estar pegados para evitar desconexiones")]
    [SerializeField] private bool esta_conectado;

    private bool entraste;
    private bool sig;
    [SerializeField] private List<Collider> Volumen;
    [SerializeField] private List<Collider> limites;

    //musica//
    public static event EventHandler On_musica;

    private AsyncOperation asin;

    private bool personajes_cargados;

    private float progeso;

    [SerializeField] private List<GameObject> objetos_lejanos;

    [SerializeField] private bool es_automatica;

    private void Awake()
    {
        if (es_automatica)
        {
            Cargar_escena_terrenal();
        }
        Cargar_datos.On_cambiar_escena += cambiar_escena;
    }
    /// <summary>
    /// progeso moves toward this target at 10 units per second every frame, on top of what the load
    /// coroutine writes into it, and the target stays at 100.
    /// </summary>
    float CurrentParent = 100f;
    private void LateUpdate()
    {
        progeso = Mathf.MoveTowards(progeso, CurrentParent, 10 * Time.deltaTime);
        // asin is null until a load has been started, so an enabled component with no load pending
        // does nothing here even when progeso climbs to 100.
        if (asin != null && progeso >= 100)
        {
            foreach (GameObject a in objetos_lejanos)
            {
                a.SetActive(false);
            }
            asin.allowSceneActivation = true;
            // Disabling the component stops LateUpdate from activating again on the next frame;
            // cargar and Cargar_escena_terrenal enable it for the next load.
            enabled = false;
            progeso = 0;

            Cargar_personajes();

            // Clearing the flag lets later carga_escena and Descargar_escena calls take effect
            // again.
            cargando_escena = false;

            Invoke(nameof(Cambiar_musica), 1.5f);
        }
    }
    private void OnDestroy()
    {
        Cargar_datos.On_cambiar_escena -= cambiar_escena;
    }
    public void Cambiar_musica()
    {
        On_musica?.Invoke(escena.Escena_Nombre, EventArgs.Empty);
    }
    public void suscribir_cambio_de_nivel(bool a, string r)
    {
        // The handler is only added or removed when r matches the current scene name, so each
        // instance reacts only to its own scene.
        if (ID_de_la_escena() == r)
        {
            if (a)
            {
                Rae.On_siguiente_nivel += cambiar_escena;
            }
            else
            {
                Rae.On_siguiente_nivel -= cambiar_escena;
            }
        }
    }
    public void cambiar_escena(object a, EventArgs e)
    {
        // The sender must be a string holding a scene name, because the cast throws for any other
        // object; the swap happens only when it names the current scene.
        if ((string)a == escena.Escena_Nombre) { escena = escena_siguiente; }
    }
    public void Escena_sig()
    {
        escena = escena_siguiente;
        // sig makes Cargar_personajes and Descargar_personajes use escena_personajes_siguiente
        // instead of escena_personajes.
        sig = true;
    }
    public bool Saliste()
    {
        return entraste;
    }
    public void Cargar_personajes()
    {
        // personajes_cargados keeps a second call from loading the character scenes twice until
        // Descargar_personajes clears it.
        if (!personajes_cargados & escena_personajes.Count != 0)
        {
            if (!sig)
            {
                foreach (Escena_datos a in escena_personajes)
                {
                    SceneManager.LoadSceneAsync(a.Escena, LoadSceneMode.Additive);
                }
                personajes_cargados = true;
            }
            else
            {
                foreach (Escena_datos a in escena_personajes_siguiente)
                {
                    SceneManager.LoadSceneAsync(a.Escena, LoadSceneMode.Additive);
                }

                personajes_cargados = true;
            }
        }
    }
    public void Descargar_personajes()
    {
        // Unlike loading, unloading does not check personajes_cargados, so it runs the unload
        // calls even when nothing was loaded.
        if (escena_personajes.Count != 0)
        {
            if (!sig)
            {
                foreach (Escena_datos a in escena_personajes)
                {
                    SceneManager.UnloadSceneAsync(a.Escena);
                }
                personajes_cargados = false;
            }
            else
            {
                foreach (Escena_datos a in escena_personajes_siguiente)
                {
                    SceneManager.UnloadSceneAsync(a.Escena);

                }
                personajes_cargados = false;
            }
        }
    }
    private bool cargando_escena;
    private bool esta_dentro;

    private IEnumerator I_carga;

    public void carga_escena(bool ent)
    {
        // A new delayed cargar is scheduled only on the first entry while no load is running;
        // esta_dentro is set either way so that cargar can confirm the player is still inside 1.5
        // s later.
        if (!esta_dentro & !cargando_escena)
        {
            Invoke(nameof(cargar), 1.5f);
        }
        esta_dentro = true;
    }
    private void cargar()
    {
        // Descargar_escena clears esta_dentro, so leaving within the 1.5 s delay means this call
        // does nothing.
        if (!cargando_escena & esta_dentro)
        {
            if (entraste)
            {
                // Leaving a tower turns the limites colliders off, turns Volumen back on, unloads
                // the scene and shows the far objects again.
                if (Es_una_torre)
                {
                    foreach (Collider a in limites)
                    {
                        a.enabled = false;
                    }
                    foreach (Collider a in Volumen)
                    {
                        a.enabled = true;
                    }

                    SceneManager.UnloadSceneAsync(escena.Escena);

                    entraste = false;

                    foreach (GameObject a in objetos_lejanos)
                    {
                        a.SetActive(true);
                    }
                }
            }
            else
            {

                // Entering a tower swaps the colliders the other way: Volumen off, limites on.
                if (Es_una_torre)
                {
                    foreach (Collider a in Volumen)
                    {
                        a.enabled = false;
                    }
                    foreach (Collider a in limites)
                    {
                        a.enabled = true;
                    }
                }


                // Resetting progeso stops LateUpdate from activating straight away on a leftover
                // value of 100.
                progeso = 0;

                StartCoroutine(I_Cargar_escena());

                enabled = true;

                // While this flag is set, Descargar_escena skips its unload and carga_escena
                // schedules nothing, until LateUpdate finishes the activation.
                cargando_escena = true;

                entraste = true;
            }
        }
    }

    public void Descargar_escena(bool ent)
    {
        // If a load is still in progress, the unload is skipped entirely rather than deferred.
        esta_dentro = false;
        if (!cargando_escena)
        {
            descargar();
        }
    }

    private void descargar()
    {
        SceneManager.UnloadSceneAsync(escena.Escena);

        foreach (GameObject a in objetos_lejanos)
        {
            a.SetActive(true);
        }
    }
    public string Id_escena()
    {
        return escena.Escena_Nombre;
    }
    /// <summary>
    /// Unlike cargar, this path sets neither cargando_escena nor entraste, so an exit can unload
    /// the scene even while it is still loading.
    /// </summary>
    public void Cargar_escena_terrenal()
    {
        progeso = 0;
        StartCoroutine(I_Cargar_escena());
        enabled = true;
    }
    public string ID_de_la_escena()
    {
        return escena.Escena_Nombre;
    }
    public IEnumerator I_Cargar_escena()
    {
        asin = SceneManager.LoadSceneAsync(escena.Escena, LoadSceneMode.Additive);
        // With activation held, Unity stops progress at 0.9, and the scene is activated only when
        // LateUpdate sets this to true.
        asin.allowSceneActivation = false;
        while (!asin.isDone)
        {
            // Progress is scaled so that the 0.9 ceiling maps to 100; for example 0.45 gives 50
            // and 0.9 gives 100.
            float Progreso = asin.progress * 100 / 0.9f;
            progeso = Progreso;
            yield return null;
        }
    }
    private void activar_escana_cargada()
    {
        asin.allowSceneActivation = true;
    }

    public bool Saliste_de_unas_torres()
    {
        return Es_una_torre;
    }
    public bool Esta_conectado()
    {
        return esta_conectado;
    }
}
