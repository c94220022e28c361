/*
 * A bush hiding spot. While it is active, it plays a random rustle clip every 1.2 seconds and
 * raises On_descubrir_escondite with 1 each time. Disabling it raises 2. Rae's hit event stops the
 * loop with -2 or restarts it with -1, and either change raises 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System;
using Unity.VisualScripting;

public class arbusto : MonoBehaviour
{
    public static event EventHandler On_descubrir_escondite;
    [SerializeField]
    private Coleccion_Sonido efectos;
    [SerializeField]
    private AudioSource efecto;
    /// <summary>
    /// True while the sound loop is running; it keeps -2 and -1 from stopping or starting the loop
    /// twice.
    /// </summary>
    private Boolean estado;
    private System.Random aleatorio;
    private IEnumerator I_ciclo;

    void OnEnable()
    {
        aleatorio = new System.Random();
        this.efecto.Pause();
        // Next(0, Count) can pick any clip, but the list must not be empty.
        this.efecto.clip = efectos.sonidos_efectos[aleatorio.Next(0, efectos.sonidos_efectos.Count)];
        this.efecto.Play();
        // I_ciclo is cleared on disable, so each enable restarts the loop and sends 1.
        if (this.I_ciclo == null)
        {
            On_descubrir_escondite?.Invoke(1, EventArgs.Empty);
            this.I_ciclo = I_ciclo_sonido();
            this.estado = true;
            StartCoroutine(this.I_ciclo);
        }
        Rae.On_Golpear += Evento;
    }
    void OnDisable()
    {
        On_descubrir_escondite?.Invoke(2, EventArgs.Empty);
        Rae.On_Golpear-=Evento;
        if (this.I_ciclo != null)
        {
            this.estado = false;
            this.StopCoroutine(this.I_ciclo);
            StopAllCoroutines();
            this.I_ciclo = null;
        }
        aleatorio = null;
    }

    public void Evento(System.Object a, EventArgs e)
    {
        switch (a)
        {
            // The sender is compared with boxed int values, so only an int -2 or -1 leads to any
            // action.
            case -2:
                if (this.estado)
                {
                    print("se desactivo arbusto");
                    estado = false;                    
                    StopCoroutine(this.I_ciclo);
                    StopAllCoroutines();
                    On_descubrir_escondite?.Invoke(0,EventArgs.Empty);
                }
            break;
            case -1:
                if(!this.estado)
                {
                    print("se activo arbusto");
                    this.I_ciclo = I_ciclo_sonido();
                    this.estado = true;
                    StartCoroutine(this.I_ciclo);
                    On_descubrir_escondite?.Invoke(0, EventArgs.Empty);
                }
            break;
            default: break;
        }
        
    }

    /// <summary>
    /// Runs until it is stopped; the first clip comes from OnEnable, and later clips follow every
    /// 1.2 seconds.
    /// </summary>
    private IEnumerator I_ciclo_sonido()
    {
        

        while (true)
        {
            yield return new WaitForSeconds(1.2f);
            this.efecto.Pause();
            this.efecto.clip = efectos.sonidos_efectos[aleatorio.Next(0, efectos.sonidos_efectos.Count)];
            this.efecto.Play();
            On_descubrir_escondite?.Invoke(1, EventArgs.Empty);

        }
    }
}
