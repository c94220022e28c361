// Stand-in for the Unity engine (UnityEngine.Events): UnityEvent and UnityAction; Invoke calls the listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 a);
    public delegate void UnityAction<T0, T1>(T0 a, T1 b);
    public delegate void UnityAction<T0, T1, T2>(T0 a, T1 b, T2 c);

    [Serializable]
    public abstract class UnityEventBase
    {
        public abstract int GetPersistentEventCount();

        /// <summary>A clone's copy: a listener bound to an object of the cloned hierarchy is bound to its copy (as the inspector's persistent calls are).</summary>
        internal UnityEventBase Clonar(Dictionary<object, object> mapa)
        {
            var n = (UnityEventBase)Activator.CreateInstance(GetType(), true);
            System.Reflection.FieldInfo f = null;
            for (var t = GetType(); f == null && t != null; t = t.BaseType)
                f = t.GetField("oyentes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
            if (f == null) return n;
            var destino = (System.Collections.IList)f.GetValue(n);
            foreach (Delegate d in (System.Collections.IList)f.GetValue(this))
                destino.Add(d.Target != null && mapa.TryGetValue(d.Target, out var m) ? Delegate.CreateDelegate(d.GetType(), m, d.Method) : d);
            return n;
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        [NonSerialized] readonly List<UnityAction> oyentes = new List<UnityAction>();
        public void AddListener(UnityAction a) => oyentes.Add(a);
        public void RemoveListener(UnityAction a) => oyentes.Remove(a);
        public void RemoveAllListeners() => oyentes.Clear();
        public override int GetPersistentEventCount() => oyentes.Count;
        public void Invoke() { foreach (var a in oyentes.ToArray()) a(); }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        [NonSerialized] readonly List<UnityAction<T0>> oyentes = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> a) => oyentes.Add(a);
        public void RemoveListener(UnityAction<T0> a) => oyentes.Remove(a);
        public void RemoveAllListeners() => oyentes.Clear();
        public override int GetPersistentEventCount() => oyentes.Count;
        public void Invoke(T0 v) { foreach (var a in oyentes.ToArray()) a(v); }
    }

    [Serializable]
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        [NonSerialized] readonly List<UnityAction<T0, T1>> oyentes = new List<UnityAction<T0, T1>>();
        public void AddListener(UnityAction<T0, T1> a) => oyentes.Add(a);
        public void RemoveListener(UnityAction<T0, T1> a) => oyentes.Remove(a);
        public void RemoveAllListeners() => oyentes.Clear();
        public override int GetPersistentEventCount() => oyentes.Count;
        public void Invoke(T0 v, T1 w) { foreach (var a in oyentes.ToArray()) a(v, w); }
    }
}
