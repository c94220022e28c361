// Stand-in for the Unity package Cinemachine 2.x: types the generated Visual Scripting property providers name (kept as settings only).
using System;
using UnityEngine;
using UnityEngine.Events;

namespace Cinemachine
{
    [Serializable]
    public class CinemachineImpulseDefinition
    {
    }

    public class CinemachineImpulseManager
    {
        [Serializable]
        public struct EnvelopeDefinition
        {
        }
    }

    public class CinemachineTriggerAction : MonoBehaviour
    {
        [Serializable]
        public struct ActionSettings
        {
            [Serializable] public class TriggerEvent : UnityEvent { }
        }
    }
}
