// Stand-in for the Unity engine (UnityEngine core): GameObject, Component, Behaviour.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    internal enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> componentes = new List<Component>();
        internal bool activoPropio = true;
        internal bool esPrefab;
        internal SceneManagement.Escena escenaRaiz;
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public Transform transform { get; private set; }
        public SceneManagement.Scene scene => new SceneManagement.Scene(transform.root.gameObject.escenaRaiz);

        internal GameObject() : this("New Game Object") { }
        internal GameObject(string name) : this(name, (Transform)null) { }
        public GameObject(string name, params Type[] components) : this(name, (Transform)null)
        {
            foreach (var t in components) AddComponent(t);
        }
        internal GameObject(string name, Transform padre)
        {
            this.name = name;
            esPrefab = Motor.creandoPrefabs > 0 || (padre != null && padre.gameObject.esPrefab);
            transform = new Transform();
            Agregar(transform, false);
            if (padre != null) transform.PonerPadre(padre);
            else if (!esPrefab) { escenaRaiz = SceneManagement.SceneManager.EscenaParaNuevos(); escenaRaiz.raices.Add(this); }
        }

        public bool activeSelf => activoPropio;
        public bool activeInHierarchy => !destruido && activoPropio && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public bool CompareTag(string t) => tag == t;

        public void SetActive(bool valor)
        {
            if (activoPropio == valor) return;
            bool antes = activeInHierarchy;
            activoPropio = valor;
            bool despues = activeInHierarchy;
            if (!antes && despues) Motor.Activar(this);
            else if (antes && !despues) Motor.Desactivar(this);
        }

        internal void Agregar(Component c, bool despertar)
        {
            c.gameObject = this;
            if (string.IsNullOrEmpty(c.name)) c.name = name;
            componentes.Add(c);
            if (despertar && activeInHierarchy) Motor.Activar(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        internal Component AddComponent(Type t)
        {
            if (typeof(Transform).IsAssignableFrom(t))
            {
                if (t.IsInstanceOfType(transform)) return transform;
                var nuevo = (Transform)Activator.CreateInstance(t, true);
                nuevo.gameObject = this; nuevo.name = name;
                nuevo.Reemplazar(transform);
                componentes[componentes.IndexOf(transform)] = nuevo;
                transform = nuevo;
                return nuevo;
            }
            var c = (Component)Activator.CreateInstance(t, true);
            c.name = name;
            // a joint requires a body: the engine adds one with it
            if (c is Joint && GetComponent<Rigidbody>() == null) AddComponent<Rigidbody>();
            Agregar(c, true);
            return c;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type t) => componentes.FirstOrDefault(c => !c.destruido && t.IsInstanceOfType(c));
        internal Component GetComponent(string tipo) => componentes.FirstOrDefault(c => !c.destruido && c.GetType().Name == tipo);
        internal bool TryGetComponent<T>(out T c) { c = GetComponent<T>(); return c != null; }
        public T[] GetComponents<T>() => componentes.Where(c => !c.destruido && c is T).Cast<T>().ToArray();
        internal void GetComponents<T>(List<T> lista) { lista.Clear(); lista.AddRange(GetComponents<T>()); }
        internal Component[] GetComponents(Type t) => componentes.Where(c => !c.destruido && t.IsInstanceOfType(c)).ToArray();
        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        internal T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) => Jerarquia(includeInactive).SelectMany(g => g.GetComponents<T>()).ToArray();
        internal T GetComponentInParent<T>() { for (var t = transform; t != null; t = t.parent) { var c = t.gameObject.GetComponent<T>(); if (c != null) return c; } return default; }
        internal T[] GetComponentsInParent<T>() { var l = new List<T>(); for (var t = transform; t != null; t = t.parent) l.AddRange(t.gameObject.GetComponents<T>()); return l.ToArray(); }

        internal IEnumerable<GameObject> Jerarquia(bool inactivos)
        {
            if (!inactivos && !activeInHierarchy) yield break;
            yield return this;
            foreach (var h in transform.hijos.ToList())
                foreach (var g in h.gameObject.Jerarquia(inactivos)) yield return g;
        }

        public void SendMessage(string metodo) => SendMessage(metodo, null, SendMessageOptions.RequireReceiver);
        public void SendMessage(string metodo, object valor) => SendMessage(metodo, valor, SendMessageOptions.RequireReceiver);
        internal void SendMessage(string metodo, SendMessageOptions o) => SendMessage(metodo, null, o);
        internal void SendMessage(string metodo, object valor, SendMessageOptions o)
        {
            bool recibido = false;
            foreach (var c in componentes.OfType<MonoBehaviour>().ToList())
                if (Motor.Mensaje(c, metodo, valor, true)) recibido = true;
            if (!recibido && o == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + metodo + " has no receiver!");
        }
        /// <summary>
        /// Whatever SendMessageOptions is passed here is ignored, and every object up the chain is
        /// sent DontRequireReceiver, so no error is logged when nothing answers; Unity's
        /// SendMessageUpwards logs one under the default RequireReceiver.
        /// </summary>
        internal void SendMessageUpwards(string metodo, object valor = null, SendMessageOptions o = SendMessageOptions.RequireReceiver)
        { for (var t = transform; t != null; t = t.parent) t.gameObject.SendMessage(metodo, valor, SendMessageOptions.DontRequireReceiver); }
        /// <summary>
        /// The options argument is ignored here as well: no error is logged when nothing in the
        /// hierarchy answers, unlike Unity's BroadcastMessage with RequireReceiver.
        /// </summary>
        internal void BroadcastMessage(string metodo, object valor = null, SendMessageOptions o = SendMessageOptions.RequireReceiver)
        { foreach (var g in Jerarquia(false).ToList()) g.SendMessage(metodo, valor, SendMessageOptions.DontRequireReceiver); }

        public static GameObject Find(string nombre)
        {
            string[] partes = nombre.TrimStart('/').Split('/');
            foreach (var g in Motor.ObjetosActivos())
            {
                if (g.name != partes[partes.Length - 1]) continue;
                var t = g.transform; bool ok = true;
                for (int i = partes.Length - 2; i >= 0 && ok; i--) { t = t.parent; ok = t != null && t.name == partes[i]; }
                if (ok && (!nombre.StartsWith("/") || t.parent == null)) return g;
            }
            return null;
        }
        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws because
        /// the tag is not defined.
        /// </summary>
        public static GameObject FindWithTag(string tag) => Motor.ObjetosActivos().FirstOrDefault(g => g.tag == tag);
    }

    public class Component : Object
    {
        GameObject go;
        public GameObject gameObject { get => go; internal set => go = value; }
        public Transform transform => go.transform;
        public override string name { get => go != null ? go.name : base.name; set { if (go != null) go.name = value; else base.name = value; } }
        public string tag { get => go.tag; set => go.tag = value; }
        public bool CompareTag(string t) => go.tag == t;
        public T GetComponent<T>() => go.GetComponent<T>();
        public bool TryGetComponent<T>(out T c) => go.TryGetComponent(out c);
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
        internal T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>();
        internal T[] GetComponentsInChildren<T>(bool i) => go.GetComponentsInChildren<T>(i);
        internal T GetComponentInParent<T>() => go.GetComponentInParent<T>();
        public void SendMessage(string m) => go.SendMessage(m);
    }

    public class Behaviour : Component
    {
        internal bool despierto, iniciado, onEnableHecho;
        bool habilitado = true;
        public bool enabled
        {
            get => habilitado;
            set
            {
                if (habilitado == value) return;
                habilitado = value;
                if (gameObject != null && gameObject.activeInHierarchy) Motor.CambioHabilitado(this);
            }
        }
        internal bool isActiveAndEnabled => habilitado && gameObject != null && gameObject.activeInHierarchy;
    }
}
