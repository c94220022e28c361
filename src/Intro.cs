/*
 * Turns off the assigned Cinemachine camera fifteen seconds after the component starts.
 */
using Cinemachine;
using UnityEngine;

public class Intro : MonoBehaviour
{
    public CinemachineVirtualCamera camara;
    public void Start()
    {
        Invoke("Apagar_camara", 15);
    }
    void Apagar_camara()
    {
        camara.enabled = false;
    }
}
