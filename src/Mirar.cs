/*
 * Turns an Animator and a list of scripts off when the renderer on this object is no longer seen
 * by any camera, and back on when it is seen again, as long as Activado is true. An I_mirar
 * reference is also kept, taken from interfases on enable or set through Asignar_mira.
 */
using System.Collections.Generic;
using UnityEngine;
using interfaces_usuario;

public class Mirar : MonoBehaviour
{
    #region variables
    [SerializeField] private Animator Animacion_base;
    [Tooltip("si es false, no se ejecutan las acciones que ocurren guando el gameobject es o no visto")]
    [SerializeField] private bool Activado;
    [SerializeField] private List<MonoBehaviour> script_generico;
    [SerializeField] private MonoBehaviour interfases;
    [SerializeField] private Renderer render;
    private I_mirar mira;
    #endregion

    public void OnEnable()
    {
        if (interfases != null)
        {
            // When interfases is set, each enable replaces mira with the component found on it,
            // overriding an earlier Asignar_mira.
            mira = interfases.GetComponent<I_mirar>();
        }
    }
    /// <summary>
    /// Unity calls this only when a Renderer on this same GameObject changes visibility.
    /// </summary>
    public void OnBecameInvisible()
    {
        if (Activado)
        {
            if (Animacion_base != null)
            {
                Animacion_base.enabled=false;
            }
            if (script_generico.Count > 0)
            {
                foreach (MonoBehaviour mo in script_generico)
                {
                    mo.enabled = false;
                }
            }
        }
    }
    private void OnBecameVisible()
    {
        if (Activado)
        {
            if (Animacion_base != null)
            {
                Animacion_base.enabled= true;
            }
            if (script_generico.Count > 0)
            {
                foreach (MonoBehaviour mo in script_generico)
                {
                    mo.enabled = true;
                }
            }
        }
    }
    #region metodos
    public void Asignar_mira(I_mirar mirar)
    {
        mira=mirar;
    }
    public void Acvtivar_mira(bool a)
    {
        Activado = a;
    }
    public void Reactivar_raggdoll_animado()
    {

    }
    public void Deseactivar_raggdoll_animado()
    {

    }
    #endregion
}
