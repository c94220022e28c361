// Stand-in for the Unity package Visual Scripting: serialized property providers and the FullSerializer namespace.
using System;
using UnityEngine;

namespace Unity.VisualScripting
{
    public interface ISerializedPropertyProvider
    {
        object GetValue();
        void SetValue(object value);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class SerializedPropertyProviderAttribute : Attribute
    {
        public SerializedPropertyProviderAttribute(Type type) { this.type = type; }
        internal Type type { get; }
    }

    public abstract class SerializedPropertyProvider<T> : ScriptableObject, ISerializedPropertyProvider
    {
        [SerializeField] T item;
        public object GetValue() => item;
        public void SetValue(object value) => item = (T)value;
    }
}

namespace Unity.VisualScripting.FullSerializer
{
    // The namespace is imported by the game and the AOT stubs; nothing in it is called.
    internal sealed class fsSerializer { }
}

namespace Unity.VisualScripting
{
    // Imported with `using static` by the game; it contributes no members there.
    public abstract class Metadata { }
}
