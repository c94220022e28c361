using System;
using UnityEngine;

/// <summary>
/// Activador que Yukari usa con la accion Activar_Objeto cuando esta dentro de su zona (capa 9,
/// etiqueta "amigo"). Activar avisa a todos los Oyende_activador_yuka con su ID como sbyte en
/// una caja (0 cofre, 1 vagon, 2 cajon, 3 barcaza de rafa); solo reacciona el que tiene el mismo ID.
/// </summary>
public class Activador_yuka : MonoBehaviour
{
    #region variables
    public static event EventHandler ON_activar;
    [SerializeField] private sbyte ID;
    #endregion
    #region metodos
    public void Activar()
    {
        // El ID va como sbyte en una caja: los oyentes lo desempaquetan con (sbyte).
        ON_activar?.Invoke(ID, EventArgs.Empty);
    }
    #endregion
}
