// Stand-in for the Unity engine (UnityEngine.Events): UnityEvent and UnityAction; Invoke calls the listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 a);
    internal delegate void UnityAction<T0, T1>(T0 a, T1 b);
    internal delegate void UnityAction<T0, T1, T2>(T0 a, T1 b, T2 c);

    [Serializable]
    public abstract class UnityEventBase
    {
        internal abstract int GetPersistentEventCount();
        /// <summary>The listeners, for Instantiate to give a clone its own (the inspector's calls on the clone's objects).</summary>
        internal abstract System.Collections.IList Oyentes { get; }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        [NonSerialized] readonly List<UnityAction> oyentes = new List<UnityAction>();
        public void AddListener(UnityAction a) => oyentes.Add(a);
        /// <summary>
        /// Counts the listeners added through AddListener. In Unity this counts only listeners set
        /// in the inspector, and ones added with AddListener are not included.
        /// </summary>
        internal override int GetPersistentEventCount() => oyentes.Count;
        internal override System.Collections.IList Oyentes => oyentes;
        public void Invoke() { foreach (var a in oyentes.ToArray()) a(); }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        [NonSerialized] readonly List<UnityAction<T0>> oyentes = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> a) => oyentes.Add(a);
        internal override int GetPersistentEventCount() => oyentes.Count;
        internal override System.Collections.IList Oyentes => oyentes;
        internal void Invoke(T0 v) { foreach (var a in oyentes.ToArray()) a(v); }
    }

    [Serializable]
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        [NonSerialized] readonly List<UnityAction<T0, T1>> oyentes = new List<UnityAction<T0, T1>>();
        internal override int GetPersistentEventCount() => oyentes.Count;
        internal override System.Collections.IList Oyentes => oyentes;
        internal void Invoke(T0 v, T1 w) { foreach (var a in oyentes.ToArray()) a(v, w); }
    }
}
