/*
 * Each LateUpdate moves this object to the point on the Cinemachine path closest to
 * Cargar_datos.Rea_posicion. Awake schedules Activar to enable the component after three seconds.
 */
using UnityEngine;
using Cinemachine;

public class Riel_Rea : MonoBehaviour
{
    [SerializeField] CinemachinePath linea;
    float valor_linea;
    private void Awake()
    {
        Invoke("Activar", 3);
    }
    private void LateUpdate()
    {
        // A search radius of -1 searches the whole path, and the result in path units matches the
        // unit type used on the next line.
        valor_linea = linea.FindClosestPoint(Cargar_datos.Rea_posicion.transform.position, 0, -1, 10);
        transform.position = linea.EvaluatePositionAtUnit(valor_linea, CinemachinePathBase.PositionUnits.PathUnits);
    }

    void Activar()
    {
        enabled = true;
    }
}
