/*
 * Makes estado_base follow estado_imitar. Integer and bool parameters are copied directly, while
 * floats and the layer 1 weight move 20% of the way toward the source each call.
 */
using Unity.Mathematics;
using Unity.VisualScripting;
using UnityEngine;


public class imitar_animacion: MonoBehaviour
{
    [SerializeField]
    private Animator estado_base;
    [SerializeField]
     private Animator estado_imitar;
    // Update is called once per frame
    void Update()
    {
        estado_base.SetInteger("estado",estado_imitar.GetInteger("estado"));
        // Easing example: from 0 toward 1, the value goes 0.2, 0.36, 0.488, and so on; Update runs
        // this every frame and FixedUpdate every physics step.
        estado_base.SetFloat("movimiento", Mathf.Lerp(estado_base.GetFloat("movimiento"), estado_imitar.GetFloat("movimiento"), 0.2f));
        estado_base.SetFloat("direccionX",Mathf.Lerp(estado_base.GetFloat("direccionX"), estado_imitar.GetFloat("direccionX"), 0.2f));
    }

    private void FixedUpdate()
    {
        estado_base.SetInteger("manos",estado_imitar.GetInteger("manos"));
        estado_base.SetLayerWeight(1,Mathf.Lerp(estado_base.GetLayerWeight(1), estado_imitar.GetLayerWeight(1),0.2f));
        estado_base.SetBool("muerta",estado_imitar.GetBool("muerta"));
    }

    private void LateUpdate()
    {
        estado_base.SetBool("puntas",estado_imitar.GetBool("puntas"));
        estado_base.SetBool("invertir",estado_imitar.GetBool("invertir"));
        estado_base.SetBool("Nadas",estado_imitar.GetBool("Nadas"));
    }

}
