/*
 * Reports to an I_subir_orilla component through Detectar_pared, passing false when a matching
 * collider enters this trigger and true when it leaves. A collider matches on its tag, layer and
 * layerOverridePriority. Tag "plataformas" on layer 7 with priority 0, and tag "palma" on layers
 * 18 or 8 with priority 1, are reported on every enter and exit. For "palma" on layer 21 with
 * priority 1, the coll flags count the overlapping colliders, so only the first entry and the last
 * exit are reported. Several touching pieces therefore act as one surface.
 */
using interfaces_usuario;
using UnityEngine;

public class Detectar_zona_libre : MonoBehaviour
{
    [SerializeField] private MonoBehaviour C_base;
    private I_subir_orilla subir;

    //Validadores//

    private bool coll1;
    /// <summary>
    /// Together with coll1, these flags fill in order on entry and empty in reverse on exit, so the
    /// number set to true is the count of layer-21 palma colliders inside, up to ten.
    /// </summary>
    private bool coll2;
    private bool coll3;
    private bool coll4;
    private bool coll5;
    private bool coll6;
    private bool coll7;
    private bool coll8;
    private bool coll9;
    private bool coll10;


    private void OnEnable()
    {
        // The lookup repeats on every enable, and C_base must carry an I_subir_orilla; otherwise
        // subir stays null and a matching trigger throws a NullReferenceException.
        subir = C_base.GetComponent<I_subir_orilla>();
    }
    private void OnTriggerEnter(Collider other)
    {
        string tag = other.tag;
        int layer = other.gameObject.layer;
        // layerOverridePriority is used only as a third matching key next to tag and layer.
        int lprio = other.layerOverridePriority;
        switch (tag)
        {
            case "plataformas":
                switch (layer) {
                    case 7:
                        switch (lprio) {
                            case 0:
                                subir.Detectar_pared(false);
                                break;
                        }
                            break;
                }
                break;
            case "palma":
                switch (layer)
                {
                    case 18:
                        switch (lprio)
                        {
                            case 1:
                                subir.Detectar_pared(false);
                                break;
                        }
                        break;
                    case 21:
                        switch (lprio)
                        {
                            case 1:
                                // Only the first overlapping collider reports; for example, three
                                // entering in turn set coll1 with a report, then coll2 and coll3
                                // silently.
                                if (coll1 is not true & coll2 is not true & coll3 is not true & coll4 is not true & coll5 is not true & coll6 is not true & coll7 is not true & coll8 is not true & coll9 is not true & coll10 is not true)
                                {
                                    coll1 = true;
                                    subir.Detectar_pared(false);
                                }
                                else if (coll2 is not true)
                                {
                                    coll2 = true;
                                }
                                else if (coll3 is not true)
                                {
                                    coll3 = true;
                                }
                                else if (coll4 is not true)
                                {
                                    coll4 = true;
                                }
                                else if (coll5 is not true)
                                {
                                    coll5 = true;
                                }
                                else if (coll6 is not true)
                                {
                                    coll6 = true;
                                }
                                else if (coll7 is not true)
                                {
                                    coll7 = true;
                                }
                                else if (coll8 is not true)
                                {
                                    coll8 = true;
                                }
                                else if (coll9 is not true)
                                {
                                    coll9 = true;
                                }
                                else if (coll10 is not true)
                                {
                                    // When all ten flags are set, an eleventh collider changes
                                    // nothing, so the last flag can clear, and report, while one
                                    // collider is still inside.
                                    coll10 = true;
                                }
                                break;
                        }
                        break;
                    case 8:
                        switch (lprio)
                        {
                            case 1:
                                subir.Detectar_pared(false);
                                break;
                        }
                        break;
                }

                break;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        string tag = other.tag;
        int layer = other.gameObject.layer;
        int lprio = other.layerOverridePriority;
        switch (tag)
        {
            case "plataformas":
                switch (layer)
                {
                    case 7:
                        switch (lprio)
                        {
                            case 0:
                                subir.Detectar_pared(true);
                                break;
                        }
                        break;
                }
                break;
            case "palma":
                switch (layer)
                {
                    case 18:
                        switch (lprio)
                        {
                            case 1:
                                subir.Detectar_pared(true);
                                break;
                        }
                        break;
                    case 21:
                        switch (lprio)
                        {
                            case 1:
                                // An exit with no flag set does nothing, for example for a
                                // collider that entered before the component was enabled.
                                if (coll1 | coll2 | coll3 | coll4 | coll5 | coll6 | coll7 | coll8 | coll9 | coll10)
                                {
                                    // The cascade clears the highest set flag; with coll1 to coll3
                                    // set, the first tests fail, the coll1 & coll2 & coll3 test
                                    // matches, and coll3 is cleared.
                                    if (coll1 & coll2 & coll3 & coll4 & coll5 & coll6 & coll7 & coll8 & coll9 & coll10)
                                    {
                                        coll10 = false;
                                    }
                                    else if (coll1 & coll2 & coll3 & coll4 & coll5 & coll6 & coll7 & coll8 & coll9)
                                    {
                                        coll9 = false;
                                    }
                                    else if (coll1 & coll2 & coll3 & coll4 & coll5 & coll6 & coll7 & coll8)
                                    {
                                        coll8 = false;
                                    }
                                    else if (coll1 & coll2 & coll3 & coll4 & coll5 & coll6 & coll7)
                                    {
                                        coll7 = false;
                                    }
                                    else if (coll1 & coll2 & coll3 & coll4 & coll5 & coll6)
                                    {
                                        coll6 = false;
                                    }
                                    else if (coll1 & coll2 & coll3 & coll4 & coll5)
                                    {
                                        coll5 = false;
                                    }
                                    else if (coll1 & coll2 & coll3 & coll4)
                                    {
                                        coll4 = false;
                                    }
                                    else if (coll1 & coll2 & coll3)
                                    {
                                        coll3 = false;
                                    }
                                    else if (coll1 & coll2)
                                    {
                                        coll2 = false;
                                    }
                                    else if (coll1)
                                    {
                                        // Only the exit that clears coll1, the last counted
                                        // collider, reports through Detectar_pared.
                                        subir.Detectar_pared(true);
                                        coll1 = false;
                                    }
                                }
                                break;
                        }
                        break;
                    case 8:
                        switch (lprio)
                        {
                            case 1:
                                subir.Detectar_pared(true);
                                break;
                        }
                        break;
                }

                break;
        }
    }
}
