using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Mission names and completion flags are parallel lists; the current stage is the number of
/// completed flags, wherever they sit in the list.
/// </summary>
[CreateAssetMenu( fileName = "Misiones", menuName = "Mision")]//un menu para que se creen instancias de esto rapido
public class zona_misiones : ScriptableObject
{
    //funciona como un navmash en lugar de manejar los valores en inpspector, me gusto mas la forma de trabajar por codigo
    [SerializeField] List<string> misiones;

    public List<string> Missiones { get { return misiones; } }

    [SerializeField] List<bool> mision_cumplida;
    public List<bool> MissionCumplida { get { return mision_cumplida; } }

    public void Asignar_misiones(List<bool> a) { mision_cumplida = a; }

    //devuelve la mision en la que se encuentra la historia
    public int Mision_estado() {

        int a = 0;

        foreach(bool mis in mision_cumplida) {
            if (mis) {
                a++;
            }
        }

        return a;
    }
}
