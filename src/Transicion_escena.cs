using System;
using UnityEngine;

public class Transicion_escena: MonoBehaviour
{
    /// <summary>
    /// Static, so only the Animator from the last Start is used; Oscureser fails if it is called
    /// before any Start has run.
    /// </summary>
    private static Animator Estado = null;
    // Start is called before the first frame update
    void Start()
    {
        Estado = GetComponent<Animator>();
    }
    /// <summary>
    /// Drives the Animator bool "Fin" that plays the fade.
    /// </summary>
    public static void Oscureser(Boolean objeto)
    {
        Estado.SetBool("Fin", objeto);
    }
}
