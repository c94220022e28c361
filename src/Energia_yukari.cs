/*
 * Holds an energy bar Image; Recuperar_energia adds to its fillAmount, which Unity keeps within 0
 * to 1, so a negative amount drains the bar.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

public class Energia_yukari : MonoBehaviour
{
    [SerializeField] private Image Energia_;

    public void Recuperar_energia(float a)
    {
        Energia_.fillAmount += a;
    }

    public Image Obtener_energia()
    {
        return Energia_;
    }

}
