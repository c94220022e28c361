/*
 * Maps a layer number and a path-like string to a Debug.Log label. The same string can mean
 * different things on different layers, so both must match. Unlisted layers and strings fall
 * through silently.
 */
using UnityEngine;

public class seleccion_de_seleccion
{
    public void Objeto_detectado(int capa, string a, Animator estado)
    {
        switch (capa)
        {
            // Layer 10 covers the armas/ strings; armas/arbol logs machete rather than its own
            // name.
            case 10:
                switch (a)
                {
                    case "armas/palo":
                        Debug.Log("palo");
                        break;
                    case "armas/roca":
                        Debug.Log("roca");
                        break;
                    case "armas/martillo":
                        Debug.Log("martillo");
                        break;
                    case "armas/arbol":
                        Debug.Log("machete");
                        break;
                   
                }
                break;
            // On layers 8, 18 and 6 the string palma logs a different label each: roca cubica,
            // arbol and personaje.
            case 8:
                switch (a)
                {
                    case "palma":
                        Debug.Log("roca cubica");
                        break;
                    // The two sujetarse/ strings exist only on layer 8.
                    case "sujetarse/techo":
                        Debug.Log("columpiarse");
                        break;
                    case "sujetarse/bara":
                        Debug.Log("sujetarse");
                        break;
                        
                }
                break;
            case 18:
                switch (a)
                {
                    case "palma":
                        Debug.Log("arbol");
                        break;

                }
                break;
                case 6:
                switch (a)
                {
                    case "palma":
                        Debug.Log("personaje");
                        break;

                }
                break;
            // Layer 0 lists eight comida/ strings, each logging the bare food name.
            case 0:
                switch (a)
                {
                    case "comida/pan":
                        Debug.Log("pan");
                        break;
                    case "comida/uva":
                        Debug.Log("uvas");
                        break;
                    case "comida/pera":
                        Debug.Log("pera");
                        break;
                    case "comida/huevo":
                        Debug.Log("huevo");
                        break;
                    case "comida/pez":
                        Debug.Log("pez");
                        break;
                    case "comida/papaya":
                        Debug.Log("papaya");
                        break;
                    case "comida/sandia":
                        Debug.Log("sandia");
                        break;
                    case "comida/mango":
                        Debug.Log("mango");
                        break;
                }
                break;
            // Layers 9 and 7 are named only to end with no action, the same as any unlisted layer.
            case 9:
            case 7: break;
        }
    }

    /// <summary>
    /// Empty virtual hook that a derived class may override.
    /// </summary>
    protected virtual void accion_generica()
    {

    }

}
