/*
 * Shows or hides a set of field transforms with a scale animation. The bool sent through
 * pausa.On_evento_brazalete switches it; if encender_automatico is set, it also starts two seconds
 * after the first enable. Awake detaches the fields and the six direction transforms from their
 * parent so they no longer follow this object. LateUpdate runs the crecimiento delegate, which
 * each activation or deactivation replaces and which turns the component off when its animation
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Unity.VisualScripting;
using UnityEngine;

public class Rayo_antigravedad : MonoBehaviour
{
    private delegate void Funcion();
    private Funcion crecimiento = () => { return; };
    [SerializeField] List<Transform> campos;
    [SerializeField] Transform abajo;
    [SerializeField] Transform arriba;
    [SerializeField] Transform derecha;
    [SerializeField] Transform izquierda;
    [SerializeField] Transform frente;
    [SerializeField] Transform atras;
    [SerializeField] Material text;
    [SerializeField] AudioReverbZone zona_sonido;
    [SerializeField] ParticleSystem distorcion;
    private bool creciendo;
    [SerializeField] private bool encender_automatico;
    
    private void Awake()
    {
        // Here transform is the loop variable, which hides the component's own transform inside
        // the loop.
        foreach (Transform transform in campos) transform.parent = null;
        abajo.parent = null;
        arriba.parent = null;
        derecha.parent = null;
        izquierda.parent = null;
        frente.parent = null;
        atras.parent = null;
        pausa.On_evento_brazalete += Encender;
    }
    void LateUpdate() => crecimiento();
    private void OnEnable()
    {
        if(!creciendo && encender_automatico)
        {
            // Clearing the flag lets the automatic start happen only once, even if the component
            // is enabled again.
            encender_automatico = false;
            Invoke(nameof(Activar_rayo),2f);
        }
    }
    private void OnDestroy() => pausa.On_evento_brazalete -= Encender;
    private void OnDisable()
    {
    }
    public void Activar_rayo()
    {
        foreach (Transform transform in campos)
        {
            transform.localScale = new Vector3(0, 0, 0);
            transform.gameObject.SetActive(true);
        }
        crecimiento = () =>
        {
            // Each frame moves every scale 3% of the way toward 1, so growth slows near the end.
            // Starting from 0, x passes 0.9 after about 76 frames; all fields are then set to 1
            // and the updates stop.
            if (campos[0].localScale.x >= 0.9f)
            {
                crecimiento = () => { return; };
                enabled = false;
                foreach (Transform transform in campos)
                    transform.localScale = new Vector3(1, 1, 1);
            }
            else foreach (Transform transform in campos)
                    transform.localScale =
                        new Vector3(Mathf.Lerp(transform.localScale.x, 1, 0.03f),
                                    Mathf.Lerp(transform.localScale.y, 1, 0.03f),
                                    Mathf.Lerp(transform.localScale.z, 1, 0.03f));
        };
        text.EnableKeyword("_EMISSION");
        zona_sonido.enabled = true;
        distorcion.Play();
        // The component must be enabled for LateUpdate to run the new delegate, because a finished
        // animation leaves it off.
        enabled = true;
    }
    public void Desactivar_rayo()
    {
        creciendo = false;
        foreach (Transform transform in campos)
            transform.localScale = new Vector3(1, 1, 1);
        crecimiento = () =>
        {     
            // Shrinking moves x and z toward 0 but y toward 3, which stretches the fields as they
            // narrow. Starting from 1, x reaches 0.01 after about 152 frames, and then the fields
            // are hidden and their scale set to zero.
            if (campos[0].localScale.x <= 0.01)
            {
                crecimiento = () => { return; };
                enabled = false;
                foreach (Transform transform in campos)
                {
                    transform.gameObject.SetActive(false);
                    transform.localScale = new Vector3(0, 0, 0);
                }
            }
            else foreach (Transform transform in campos)
                    transform.localScale =
                        new Vector3(Mathf.Lerp(transform.localScale.x, 0, 0.03f),
                                    Mathf.Lerp(transform.localScale.y, 3, 0.03f),
                                    Mathf.Lerp(transform.localScale.z, 0, 0.03f));
        };
        text.DisableKeyword("_EMISSION");
        zona_sonido.enabled = false;
        distorcion.Stop();
        creciendo = true;
        enabled = true;
    }
    public void Encender(System.Object a, EventArgs e)
    {
        if ((bool)a) Activar_rayo();
        else Desactivar_rayo();
    }
}
