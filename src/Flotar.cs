using UnityEngine;

/// <summary>
/// An empty MonoBehaviour; attaching it has no effect.
/// </summary>
public class Flotar : MonoBehaviour
{


    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
