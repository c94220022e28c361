/*
 * Each frame, moves this object to the point on linea nearest objeto_seguir's position plus
 * Dezplazamiento.
 */
using UnityEngine;
using UnityEngine.Splines;
using Cinemachine;
public class Spline_prueba : MonoBehaviour
{
    private SplinePath pito;
    [SerializeField] CinemachinePath linea;
    [SerializeField, Range(0,1f)]float valor;
    [SerializeField] Vector3 Dezplazamiento;
    [SerializeField] Transform objeto_seguir;

    // Update is called once per frame
    void Update()
    {
        
        Punto_de_la_Linea(valor);
    }

    public void Punto_de_la_Linea(float a)
    {
        // Searches the whole path from segment 0 with 10 steps per segment; the result is in path
        // units, matching the unit used on the next line.
        valor = linea.FindClosestPoint(objeto_seguir.position + Dezplazamiento, 0, -1, 10);
        transform.position = linea.EvaluatePositionAtUnit(valor, CinemachinePathBase.PositionUnits.PathUnits);
    }


}
