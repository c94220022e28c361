/*
 * Ties a light to the day-night system: while enabled it follows On_encencer_lamparas, whose
 * sender is the on/off bool, and two seconds after enabling it sets a starting state from the
 * hour.
 */
using UnityEngine;

public class Lamara : MonoBehaviour
{
    [SerializeField]
    private Light luz;
    private void Awake() {
    }

    public void Encender_luz(object A, System.EventArgs e){
        luz.enabled = (bool)A;
    }
    private void OnDestroy() {
        Sistema_de_dia_noche.On_encencer_lamparas -= Encender_luz;
    }
    private void OnDisable() {
        Sistema_de_dia_noche.On_encencer_lamparas -= Encender_luz;
    }
    private void OnEnable() {
        Sistema_de_dia_noche.On_encencer_lamparas += Encender_luz;
        Invoke("Encender_luz_entrada",2);
    }
    public void Encender_luz_entrada(){
        int a = Sistema_de_dia_noche.hora_tiempo;
        int b = Sistema_de_dia_noche.hora_tiempo;
        // Both reads give the same hour: 11 to 24 turns the light on, 1 to 10 turns it off, and
        // anything else leaves it unchanged.
        if (a>=1){
            if (b>=11){
                if(a<11){
                    return;
                }
                if(b<=24){
                    luz.enabled = true;
                }
                return;
            }
            else{
                luz.enabled = false;
            }
        }

    }
}
