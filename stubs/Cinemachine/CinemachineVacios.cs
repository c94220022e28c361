// Stand-in for the Unity package Cinemachine 2.x: types the generated Visual Scripting property providers name (kept as settings only).
using System;
using UnityEngine;
using UnityEngine.Events;

namespace Cinemachine
{
    [Serializable]
    public class CinemachineImpulseDefinition
    {
        public float m_AmplitudeGain = 1f;
        public float m_FrequencyGain = 1f;
        public CinemachineImpulseManager.EnvelopeDefinition m_TimeEnvelope;
    }

    public class CinemachineImpulseManager
    {
        [Serializable]
        public struct EnvelopeDefinition
        {
            public float m_AttackTime, m_SustainTime, m_DecayTime;
        }
    }

    public class CinemachineTriggerAction : MonoBehaviour
    {
        [Serializable]
        public struct ActionSettings
        {
            [Serializable] public class TriggerEvent : UnityEvent { }
            public TriggerEvent m_Event;
        }
        public ActionSettings m_OnObjectEnter, m_OnObjectExit;
    }
}
