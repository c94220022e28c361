/// <summary>
/// Momentos del dia. On_Dar_estado_del_dia envia la hora como int en una caja (hora_tiempo, o 0 al
/// empezar un dia nuevo con Dia), y quien escucha la convierte con (Sistema_de_dia_noche.Estado)a:
/// por eso el tipo base es int y cada valor es la hora en la que llega, en el orden del dia.
/// </summary>
public partial class Sistema_de_dia_noche
{
    public enum Estado
    {
        amanecer = 0,
        dia = 1,
        mediodia = 2
    }
}
