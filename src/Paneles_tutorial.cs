/// <summary>
/// Paneles del tutorial. Cada valor es el numero de zona de un panel (tutorial.zona_tutorial) y el
/// paso que pausa.Tutorial_superado marca como superado, por eso el orden no se puede cambiar.
/// pausa.Desacer_tutorial los envia como sbyte con On_eliminar_tutorial.
/// </summary>
public enum Paneles_tutorial
{
    Tomar = 0,
    Tomar_Arma = 1,
    Comer = 2,
    Correr = 3,
    Hablar = 4,
    Guardar_items = 5,
    Dormir = 6
}
