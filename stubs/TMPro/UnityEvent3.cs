// Stand-in for the Unity engine (UnityEngine.Events): UnityEvent with three arguments, which TMP_InputField.TextSelectionEvent derives from.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        [NonSerialized] readonly List<UnityAction<T0, T1, T2>> oyentes = new List<UnityAction<T0, T1, T2>>();
        internal override int GetPersistentEventCount() => oyentes.Count;
        internal override System.Collections.IList Oyentes => oyentes;
    }
}
