// The inspector's part: sets serialized fields by name (private ones too) and gives serialized
// plain fields the values Unity's serializer would (empty strings, lists, arrays, [Serializable] classes).
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Juego
{
    public static class Cableado
    {
        /// <summary>
        /// DeclaredOnly limits each lookup to one type, so Campo climbs the base types itself; that
        /// also finds private fields declared in base classes.
        /// </summary>
        const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static FieldInfo Campo(Type t, string campo)
        {
            for (var x = t; x != null; x = x.BaseType)
            {
                // The second name is an auto-property's backing field, so Con can reach a
                // property's storage by the property name.
                var f = x.GetField(campo, Todo) ?? x.GetField("<" + campo + ">k__BackingField", Todo);
                if (f != null) return f;
            }
            // Reached when no type in the chain declares the name, such as a misspelt field.
            throw new MissingFieldException(t.Name, campo);
        }

        /// <summary>Sets a field by name, walking base types, as the inspector would.</summary>
        public static T Con<T>(this T c, string campo, object valor)
        {
            var f = Campo(c.GetType(), campo);
            // A null or already assignable value is stored as it is; otherwise a list becomes a
            // new array or list of the field's type, and anything else goes through
            // Convert.ChangeType (an int 5 given to a float field becomes 5f), which throws if no
            // conversion exists.
            if (valor != null && !f.FieldType.IsInstanceOfType(valor))
            {
                if (f.FieldType.IsArray && valor is IList l0)
                {
                    var a = Array.CreateInstance(f.FieldType.GetElementType(), l0.Count);
                    for (int i = 0; i < l0.Count; i++) a.SetValue(l0[i], i);
                    valor = a;
                }
                else if (typeof(IList).IsAssignableFrom(f.FieldType) && valor is IList l1)
                {
                    // The field's list type needs a parameterless constructor for this.
                    var l = (IList)Activator.CreateInstance(f.FieldType);
                    foreach (var e in l1) l.Add(e);
                    valor = l;
                }
                else valor = Convert.ChangeType(valor, f.FieldType);
            }
            f.SetValue(c, valor);
            // Returning c lets calls chain, as in x.Con("a", 1).Con("b", 2).
            return c;
        }

        /// <summary>The value of a field by name (a serialized plain class to wire further).</summary>
        public static object De(this object c, string campo) => Campo(c.GetType(), campo).GetValue(c);

        /// <summary>Every component of the hierarchy gets the values Unity gives unset serialized fields.</summary>
        public static GameObject Serializar(this GameObject g)
        {
            // The true argument includes inactive children, so disabled parts are filled too.
            foreach (var t in g.GetComponentsInChildren<Transform>(true))
                foreach (var c in t.GetComponents<MonoBehaviour>()) Rellenar(c, 0);
            return g;
        }

        /// <summary>
        /// Public or [SerializeField], but not static, readonly, const or [NonSerialized].
        /// </summary>
        static bool Serializado(FieldInfo f) =>
            !f.IsStatic && !f.IsInitOnly && !f.IsLiteral && !f.IsDefined(typeof(NonSerializedAttribute))
            && (f.IsPublic || f.IsDefined(typeof(SerializeField)));

        static void Rellenar(object o, int prof)
        {
            // The depth limit stops a class that holds its own type from recursing without end;
            // past depth 6 nothing more is filled.
            if (prof > 6) return;
            // Only fields declared by game types are visited, from the runtime type up to
            // MonoBehaviour or the engine's assembly.
            for (var x = o.GetType(); x != null && x != typeof(object) && x != typeof(MonoBehaviour) && x.Assembly != typeof(MonoBehaviour).Assembly; x = x.BaseType)
                foreach (var f in x.GetFields(Todo).Where(Serializado))
                {
                    var ft = f.FieldType; var v = f.GetValue(o);
                    // Values already set are kept; a set plain class is still entered so that its
                    // own unset fields get filled.
                    if (v != null) { if (Plano(ft)) Rellenar(v, prof + 1); continue; }
                    if (ft == typeof(string)) f.SetValue(o, "");
                    else if (ft.IsArray) f.SetValue(o, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>)) f.SetValue(o, Activator.CreateInstance(ft));
                    else if (ft == typeof(Gradient) || ft == typeof(AnimationCurve)) f.SetValue(o, Activator.CreateInstance(ft));
                    else if (Plano(ft) || typeof(UnityEngine.Events.UnityEventBase).IsAssignableFrom(ft))
                    {
                        // The true argument allows a non-public constructor; a UnityEvent gets an
                        // empty instance but is not descended into.
                        var n = Activator.CreateInstance(ft, true);
                        f.SetValue(o, n);
                        if (Plano(ft)) Rellenar(n, prof + 1);
                    }
                }
        }

        /// <summary>
        /// A concrete [Serializable] class that is not an engine Object, delegate or collection,
        /// and has a parameterless constructor of any visibility.
        /// </summary>
        static bool Plano(Type t) => t.IsClass && !t.IsAbstract && t.IsDefined(typeof(SerializableAttribute), false)
            && !typeof(UnityEngine.Object).IsAssignableFrom(t) && !typeof(Delegate).IsAssignableFrom(t) && !typeof(IEnumerable).IsAssignableFrom(t)
            && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
    }
}
