// Stand-in for the Unity engine (UnityEngine core): MonoBehaviour, ScriptableObject, coroutines and yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public bool useGUILayout { get; set; } = true;
        public static void print(object m) => Debug.Log(m);

        public Coroutine StartCoroutine(IEnumerator rutina) => Motor.IniciarCorrutina(this, rutina, null);
        public Coroutine StartCoroutine(string metodo) => StartCoroutine(metodo, null);
        public Coroutine StartCoroutine(string metodo, object valor)
        {
            var m = Motor.BuscarMetodo(GetType(), metodo, valor == null ? 0 : 1);
            if (m == null) { Debug.LogError("Coroutine '" + metodo + "' couldn't be started!"); return null; }
            return Motor.IniciarCorrutina(this, (IEnumerator)m.Invoke(this, valor == null ? null : new[] { valor }), metodo);
        }
        public void StopCoroutine(Coroutine c) { if (c != null) c.detenida = true; }
        public void StopCoroutine(IEnumerator r) => Motor.DetenerCorrutinas(this, c => c.Raiz == r);
        public void StopCoroutine(string metodo) => Motor.DetenerCorrutinas(this, c => c.metodo == metodo);
        public void StopAllCoroutines() => Motor.DetenerCorrutinas(this, c => true);

        public void Invoke(string metodo, float t) => Motor.Programar(this, metodo, t, -1f);
        public void InvokeRepeating(string metodo, float t, float repetir) => Motor.Programar(this, metodo, t, repetir);
        public void CancelInvoke() => Motor.Cancelar(this, null);
        public void CancelInvoke(string metodo) => Motor.Cancelar(this, metodo);
        public bool IsInvoking() => Motor.Programado(this, null);
        public bool IsInvoking(string metodo) => Motor.Programado(this, metodo);
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type t)
        {
            var s = (ScriptableObject)Activator.CreateInstance(t, true);
            s.name = "";
            Motor.Mensaje(s, "Awake", null, false);
            Motor.Mensaje(s, "OnEnable", null, false);
            return s;
        }
        public void SetDirty() { }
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
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float fin;
        public float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) { waitTime = time; fin = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting => Time.realtimeSinceStartup < fin;
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> f;
        public WaitUntil(Func<bool> predicate) { f = predicate; }
        public override bool keepWaiting => !f();
    }
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> f;
        public WaitWhile(Func<bool> predicate) { f = predicate; }
        public override bool keepWaiting => f();
    }

    public class AsyncOperation : YieldInstruction
    {
        internal float progreso;
        internal bool hecho;
        internal Func<bool> paso;
        public bool isDone => hecho;
        public float progress => progreso;
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
        public event Action<AsyncOperation> completed;
        internal void Terminar() { if (hecho) return; hecho = true; progreso = 1f; completed?.Invoke(this); }
    }
}
