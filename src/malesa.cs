/*
 * Sends the player's position to this grass renderer's material only while "Rae(Clone)" is inside
 * the trigger, by enabling Update only for that time.
 */
using UnityEngine;

public class malesa: MonoBehaviour
{
    GameObject traker;
    Material grassMat;
    void Awake()
    {
        // Renderer.material gives this renderer its own material instance, so other grass objects
        // are not affected.
        grassMat = GetComponent<Renderer>().material;
        // The player is found once by name, so it must already exist when Awake runs.
        traker = GameObject.Find("Rae(Clone)");
        this.enabled = false;
    }
    void Update()
    {
        Vector3 playerPos = traker.GetComponent<Transform>().position;
        grassMat.SetVector("_trakerPosition", playerPos);
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Rae(Clone)")
        {
            this.enabled = true;
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.name == "Rae(Clone)")
        {
            this.enabled = false;
        }
    }
}
