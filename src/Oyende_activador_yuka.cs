/*
 * Releases a physics object once when the static Activador_yuka.ON_activar event carries an id
 * equal to this object's ID, by making the body returned from Impulso.propiedad_fisica
 * non-kinematic. Only ids 0, 1 and 3 can release; 2 or any other id does nothing. Se_uso true
 * means the release is still pending, and it is reset on every enable.
 */
using atributos_de_objetos;
using UnityEngine;

public class Oyende_activador_yuka : MonoBehaviour
{
    #region variables
    [SerializeField] private sbyte ID;
    [SerializeField] private ObjetoManipulable Impulso;
    bool Se_uso;
    #endregion
    #region metodos
    private void OnEnable()
    {
        Se_uso = true;
        Activador_yuka.ON_activar += new System.EventHandler(Activar);
    }
    private void OnDisable()
    {
        Activador_yuka.ON_activar -= new System.EventHandler(Activar);
    }
    public void Activar(object a,System.EventArgs e)
    {
        // The sender must be a boxed sbyte or the cast throws. Example: with ID 1, an event
        // carrying 1 releases the object; a second event with 1 does nothing until the object is
        // disabled and enabled again.
        sbyte id = (sbyte)a;
        //activador de la fuerza de empuje
        switch (id)
        {
            default:
                break;
            case 0:////cofre
                if (ID == 0)
                {
                    if (Se_uso)
                    {
                        Impulso.propiedad_fisica().isKinematic=false;
                        Se_uso=false;
                    }
                }
                break;
            case 1://empujar vagon
                if (ID == 1)
                {
                    if (Se_uso)
                    {
                        Impulso.propiedad_fisica().isKinematic=false;
                        Se_uso=false;
                    }
                }
                break;
            case 2://cajon
                break;
            case 3://barcaza de rafa
                if (ID == 3)
                {
                    if (Se_uso)
                    {
                        Impulso.propiedad_fisica().isKinematic=false;
                        Se_uso=false;
                    }
                }
                break;
        }
    }
    #endregion
}
