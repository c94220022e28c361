// Stand-in for the Unity engine (UnityEngine core): JsonUtility, handed on to Newtonsoft.Json with the
// engine's rules: public fields and [SerializeField] fields, no properties.
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public static class JsonUtility
    {
        sealed class Reglas : DefaultContractResolver
        {
            protected override System.Collections.Generic.List<MemberInfo> GetSerializableMembers(Type t) =>
                t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                 .Where(f => !f.IsDefined(typeof(NonSerializedAttribute)) && (f.IsPublic || f.IsDefined(typeof(SerializeField))))
                 .Cast<MemberInfo>().ToList();
            // as the engine does: an object without a parameterless constructor is made without calling one
            protected override JsonObjectContract CreateObjectContract(Type t)
            {
                var c = base.CreateObjectContract(t);
                if (!t.IsValueType && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
                {
                    c.DefaultCreator = () => System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
                    c.OverrideCreator = null;
                }
                return c;
            }
            protected override JsonProperty CreateProperty(MemberInfo m, MemberSerialization ms)
            {
                var p = base.CreateProperty(m, ms);
                p.Readable = p.Writable = true;
                return p;
            }
        }
        static readonly JsonSerializerSettings ajustes = new JsonSerializerSettings
        {
            ContractResolver = new Reglas(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
        };
        public static string ToJson(object o) => ToJson(o, false);
        internal static string ToJson(object o, bool bonito) => o == null ? "" : JsonConvert.SerializeObject(o, bonito ? Formatting.Indented : Formatting.None, ajustes);
        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));
        /// <summary>
        /// Any type Newtonsoft.Json can read is accepted here, such as a top-level array, while
        /// Unity's JsonUtility only reads JSON that represents an object.
        /// </summary>
        internal static object FromJson(string json, Type t) => string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject(json, t, ajustes);
    }
}
