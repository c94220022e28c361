/*
 * On Awake, activates pelo1, pelo2 or pelo3 as fase selects, then the component removes itself in
 * Start.
 */
using UnityEngine;

public class Fase_del_juego : MonoBehaviour
{
    [Range(1, 3)]public sbyte fase;
    [SerializeField] private GameObject pelo1;
    [SerializeField] private GameObject pelo2;
    [SerializeField] private GameObject pelo3;

    private void Awake()
    {
        // Range only limits the inspector. Values outside 1 to 3 match no case, so nothing is
        // activated.
        switch (fase)
        {
            case 1:
                pelo1.SetActive(true);
                break;
            case 2:
                pelo2.SetActive(true);
                break;
            case 3:
                pelo3.SetActive(true);
                break;
        }
    }

    void Start()
    {
        Destroy(this);
    }
}
