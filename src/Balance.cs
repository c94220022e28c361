using UnityEngine;

public class Balance : MonoBehaviour
{
    [SerializeField] private Transform cuerpo;
    // Update is called once per frame
    void Update()
    {
        // Copies only the position, never the rotation.
        transform.position = cuerpo.position;
    }
}
