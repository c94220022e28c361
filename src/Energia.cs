/*
 * Extends Energia_Base to drive the Energia image's fillAmount. Desgastar lowers it by
 * perdida_energia × deltaTime × cansancio. Recuperarse raises it by ganancia_energia × deltaTime.
 * Both then recolor the image from color_energia at the new fill.
 */
using Sistema_de_vida;
using UnityEngine;
[System.Serializable]
public class Energia :Energia_Base
{
    bool Recuperandose;
    public void Desgastar(float cansancio)
    {
        Energia.fillAmount -= perdida_energia * Time.deltaTime * cansancio;
        Energia.color = color_energia.Evaluate(Energia.fillAmount);
    }
    public void Recuperarse()
    {
        Energia.fillAmount += ganancia_energia * Time.deltaTime;
        Energia.color = color_energia.Evaluate(Energia.fillAmount);
    }
    public void Desactivar_desgaste()
    {
        // Replaces Energia_consumida with a four-parameter no-op and also clears the recovering
        // flag.
        Energia_consumida = (correr, moverse, Nadar, nadarRapido) => { return; };
        Recuperandose=false;
    }
    public float energia_total()
    {
        return Energia.fillAmount;
    }
    public bool estas_recuperandote()
    {
        return Recuperandose;
    }
    public void Recuperste(bool a)
    {
        Recuperandose = a;
    }
}
