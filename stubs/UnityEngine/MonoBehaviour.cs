// Stand-in for the Unity engine (UnityEngine core): MonoBehaviour, ScriptableObject, coroutines and yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public static void print(object m) => Debug.Log(m);

        public Coroutine StartCoroutine(IEnumerator rutina) => Motor.IniciarCorrutina(this, rutina, null);
        public Coroutine StartCoroutine(string metodo) => StartCoroutine(metodo, null);
        internal Coroutine StartCoroutine(string metodo, object valor)
        {
            var m = Motor.BuscarMetodo(GetType(), metodo, valor == null ? 0 : 1);
            if (m == null) { Debug.LogError("Coroutine '" + metodo + "' couldn't be started!"); return null; }
            return Motor.IniciarCorrutina(this, (IEnumerator)m.Invoke(this, valor == null ? null : new[] { valor }), metodo);
        }
        public void StopCoroutine(IEnumerator r) => Motor.DetenerCorrutinas(this, c => c.Raiz == r);
        public void StopAllCoroutines() => Motor.DetenerCorrutinas(this, c => true);

        public void Invoke(string metodo, float t) => Motor.Programar(this, metodo, t, -1f);
        public void CancelInvoke() => Motor.Cancelar(this, null);
        public void CancelInvoke(string metodo) => Motor.Cancelar(this, metodo);
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        internal static ScriptableObject CreateInstance(Type t)
        {
            var s = (ScriptableObject)Activator.CreateInstance(t, true);
            s.name = "";
            Motor.Mensaje(s, "Awake", null, false);
            Motor.Mensaje(s, "OnEnable", null, false);
            return s;
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> pila = new Stack<IEnumerator>();
        internal MonoBehaviour duenio;
        internal string metodo;
        internal IEnumerator Raiz;
        internal bool detenida, terminada;
        internal object espera;
        internal float hasta;
    }

    public sealed class WaitForSeconds : YieldInstruction { internal float segundos; public WaitForSeconds(float seconds) { segundos = seconds; } }
    internal sealed class WaitForFixedUpdate : YieldInstruction { }
    internal sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        internal abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float fin;
        internal float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) { waitTime = time; fin = Time.realtimeSinceStartup + time; }
        internal override bool keepWaiting => Time.realtimeSinceStartup < fin;
    }
    internal sealed class WaitUntil : CustomYieldInstruction
    {
        /// <summary>
        /// Nothing in this stub assigns this predicate, unlike Unity's WaitUntil, whose constructor
        /// takes it.
        /// </summary>
        readonly Func<bool> f;
        internal override bool keepWaiting => !f();
    }
    internal sealed class WaitWhile : CustomYieldInstruction
    {
        /// <summary>
        /// Nothing in this stub assigns this predicate either, unlike Unity's WaitWhile, whose
        /// constructor takes it.
        /// </summary>
        readonly Func<bool> f;
        internal override bool keepWaiting => f();
    }

    public class AsyncOperation : YieldInstruction
    {
        internal float progreso;
        internal bool hecho;
        internal Func<bool> paso;
        public bool isDone => hecho;
        public float progress => progreso;
        public bool allowSceneActivation { get; set; } = true;
        internal event Action<AsyncOperation> completed;
        internal void Terminar() { if (hecho) return; hecho = true; progreso = 1f; completed?.Invoke(this); }
    }
}
