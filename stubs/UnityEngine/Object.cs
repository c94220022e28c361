// Stand-in for the Unity engine (UnityEngine core): Object with the engine's null rules, Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }
    internal enum FindObjectsInactive { Exclude, Include }
    internal enum FindObjectsSortMode { None, InstanceID }

    public class Object
    {
        static int siguienteId = 1;
        readonly int id = siguienteId++;
        internal bool destruido;
        internal bool destruccionPendiente;
        string nombre = "";
        /// <summary>
        /// This base getter returns the stored name even after the object is destroyed. Unity
        /// throws a MissingReferenceException when a destroyed object's name is read.
        /// </summary>
        public virtual string name { get => nombre; set => nombre = value; }
        internal int GetInstanceID() => id;

        public static bool operator ==(Object a, Object b)
        {
            bool anulo = a is null || a.destruido, bnulo = b is null || b.destruido;
            if (anulo || bnulo) return anulo && bnulo;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !(o is null) && !o.destruido;
        public override bool Equals(object o) => o is Object u ? this == u : (o == null && destruido);
        public override int GetHashCode() => id;
        /// <summary>
        /// This gives the short type name, as in "Player (Camera)". Unity prints the
        /// namespace-qualified name, as in "Player (UnityEngine.Camera)".
        /// </summary>
        public override string ToString() => name + " (" + GetType().Name + ")";

        public static void Destroy(Object o) => Destroy(o, 0f);
        internal static void Destroy(Object o, float t) { if (o) Motor.Destruir(o, t); }
        internal static void DestroyImmediate(Object o) { if (o) Motor.DestruirAhora(o); }
        public static void DontDestroyOnLoad(Object o)
        {
            GameObject g = o as GameObject ?? (o as Component)?.gameObject;
            if (g) SceneManagement.SceneManager.MoverAEscena(g.transform.root.gameObject, SceneManagement.SceneManager.escenaPermanente);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clonar(original, null, null, parent, false);
        public static T Instantiate<T>(T original, Vector3 pos, Quaternion rot) where T : Object => (T)Clonar(original, pos, rot, null, true);

        static Object Clonar(Object original, Vector3? pos, Quaternion? rot, Transform parent, bool mundo)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject || original is Component)
            {
                GameObject g = original as GameObject ?? ((Component)original).gameObject;
                GameObject copia = Clonador.ClonarJerarquia(g, pos, rot, parent, mundo);
                if (original is GameObject) return copia;
                int i = g.componentes.IndexOf((Component)original);
                return copia.componentes[i];
            }
            var nuevo = (Object)Clonador.NuevaInstancia(original.GetType());
            Clonador.CopiarCampos(original, nuevo, new Dictionary<object, object>());
            nuevo.name = original.name + "(Clone)";
            return nuevo;
        }

        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T), false);
        internal static Object FindObjectOfType(Type t, bool includeInactive) => Motor.Buscar(t, includeInactive).FirstOrDefault();
        internal static T[] FindObjectsOfType<T>() where T : Object => Motor.Buscar(typeof(T), false).Cast<T>().ToArray();
        internal static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object => Motor.Buscar(typeof(T), includeInactive).Cast<T>().ToArray();
    }

    /// <summary>Clones a hierarchy the way the engine serializes it: new instances, serialized fields copied, inner references remapped.</summary>
    internal static class Clonador
    {
        internal static object NuevaInstancia(Type t) => Activator.CreateInstance(t, true);

        internal static GameObject ClonarJerarquia(GameObject g, Vector3? pos, Quaternion? rot, Transform parent, bool mundo)
        {
            var mapa = new Dictionary<object, object>();
            GameObject copia;
            using (Motor.Diferir())
            {
                copia = CopiarObjeto(g, null, mapa);
                foreach (var par in mapa.ToList())
                    if (par.Key is Component c && c.GetType() != typeof(Transform)) CopiarCampos(c, par.Value, mapa);
                copia.name = g.name + "(Clone)";
                var t = copia.transform;
                if (parent != null) t.SetParent(parent, false);
                if (pos.HasValue) { t.position = pos.Value; t.rotation = rot.Value; }
                else if (parent != null && !mundo) { }
                else if (parent != null) { t.position = g.transform.position; t.rotation = g.transform.rotation; }
                if (copia.activeInHierarchy) Motor.Activar(copia);
            }
            return copia;
        }

        static GameObject CopiarObjeto(GameObject g, Transform padre, Dictionary<object, object> mapa)
        {
            var c = new GameObject(g.name, padre);
            mapa[g] = c;
            c.tag = g.tag; c.layer = g.layer; c.activoPropio = g.activeSelf;
            if (g.transform.GetType() != typeof(Transform)) c.AddComponent(g.transform.GetType());
            var t = c.transform;
            t.localPosition = g.transform.localPosition; t.localRotation = g.transform.localRotation; t.localScale = g.transform.localScale;
            mapa[g.transform] = t;
            foreach (var comp in g.componentes)
            {
                if (comp is Transform) continue;
                var n = (Component)NuevaInstancia(comp.GetType());
                n.name = comp.name;
                if (comp is Behaviour b) ((Behaviour)n).enabled = b.enabled;
                c.Agregar(n, false);
                mapa[comp] = n;
            }
            foreach (Transform hijo in g.transform.hijos.ToList()) CopiarObjeto(hijo.gameObject, t, mapa);
            return c;
        }

        internal static bool Serializado(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute))) return false;
            if (f.IsDefined(typeof(SerializeReference))) return true;
            return f.IsPublic || f.IsDefined(typeof(SerializeField));
        }

        internal static IEnumerable<FieldInfo> Campos(Type t)
        {
            for (; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component) && t != typeof(Transform) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Serializado(f) || (f.DeclaringType.Assembly == typeof(Object).Assembly && !f.IsStatic && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)))) yield return f;
        }

        internal static void CopiarCampos(object de, object a, Dictionary<object, object> mapa)
        {
            foreach (var f in Campos(de.GetType())) f.SetValue(a, CopiarValor(f.GetValue(de), mapa, f.IsDefined(typeof(SerializeReference))));
        }

        internal static object CopiarValor(object v, Dictionary<object, object> mapa, bool referencia)
        {
            if (v == null) return null;
            var t = v.GetType();
            // A delegate in a copied field, such as a public Action, is handed to the clone
            // unchanged, so original and clone share it. Unity does not serialize delegates, so
            // its clone keeps whatever its own construction put in that field.
            if (t.IsPrimitive || t.IsEnum || v is string || v is Delegate) return v;
            if (v is Object u) return mapa.TryGetValue(u, out var m) ? m : v;
            if (t.IsArray)
            {
                var arr = (Array)v; var n = Array.CreateInstance(t.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) n.SetValue(CopiarValor(arr.GetValue(i), mapa, referencia), i);
                return n;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var l = (IList)v; var n = (IList)Activator.CreateInstance(t);
                foreach (var e in l) n.Add(CopiarValor(e, mapa, referencia));
                return n;
            }
            if (t.IsValueType)
            {
                if (t.Namespace != null && t.Namespace.StartsWith("UnityEngine")) return v;
                object copia = v;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) f.SetValue(copia, CopiarValor(f.GetValue(v), mapa, referencia));
                return copia;
            }
            if (v is UnityEngine.Events.UnityEventBase ev)
            {
                // the clone's own event: a call on an object of the hierarchy goes to its copy, as persistent calls do
                var ne = (UnityEngine.Events.UnityEventBase)NuevaInstancia(t);
                foreach (Delegate d in ev.Oyentes) { var o = Destino(d.Target, mapa); ne.Oyentes.Add(o == d.Target ? d : Delegate.CreateDelegate(d.GetType(), o, d.Method)); }
                return ne;
            }
            if (t.IsDefined(typeof(SerializableAttribute)) && !(v is IDictionary) && !typeof(UnityEngine.Events.UnityEventBase).IsAssignableFrom(t) || referencia)
            {
                if (mapa.TryGetValue(v, out var ya)) return ya;
                var n = NuevaInstancia(t);
                mapa[v] = n;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!f.IsStatic && !f.IsDefined(typeof(NonSerializedAttribute))) f.SetValue(n, CopiarValor(f.GetValue(v), mapa, f.IsDefined(typeof(SerializeReference))));
                return n;
            }
            // Any other reference reaching this point is shared between original and clone. That
            // includes a public field holding a class without [Serializable], or a dictionary
            // turned away above. Unity does not serialize such a field, so its clone keeps the
            // value its own field initializer gave.
            return v;
        }

        /// <summary>A listener's target in the clone: the copy of an object of the hierarchy, or a call's arguments (a closure) with such objects remapped.</summary>
        static object Destino(object o, Dictionary<object, object> mapa)
        {
            if (o is Object u) return mapa.TryGetValue(u, out var m) ? m : u;
            if (o == null || !o.GetType().IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute))) return o;
            if (mapa.TryGetValue(o, out var ya)) return ya;
            var n = NuevaInstancia(o.GetType());
            mapa[o] = n;
            foreach (var f in o.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) f.SetValue(n, Destino(f.GetValue(o), mapa));
            return n;
        }
    }

}
