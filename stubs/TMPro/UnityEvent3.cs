// Stand-in for the Unity engine (UnityEngine.Events): UnityEvent with three arguments, which TMP_InputField.TextSelectionEvent derives from.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        [NonSerialized] readonly List<UnityAction<T0, T1, T2>> oyentes = new List<UnityAction<T0, T1, T2>>();
        public void AddListener(UnityAction<T0, T1, T2> a) => oyentes.Add(a);
        public void RemoveListener(UnityAction<T0, T1, T2> a) => oyentes.Remove(a);
        public void RemoveAllListeners() => oyentes.Clear();
        public override int GetPersistentEventCount() => oyentes.Count;
        internal override System.Collections.IList Oyentes => oyentes;
        public void Invoke(T0 a, T1 b, T2 c) { foreach (var f in oyentes.ToArray()) f(a, b, c); }
    }
}
