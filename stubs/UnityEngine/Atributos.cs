// Stand-in for the Unity engine (UnityEngine core): the attributes the scripts put on their code.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)] public class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class SerializeReference : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] internal class HideInInspector : Attribute { }
    public class PropertyAttribute : Attribute { }
    /// <summary>
    /// These drop their arguments. Unity's RangeAttribute keeps them as min and max, and
    /// TooltipAttribute keeps its text as tooltip.
    /// </summary>
    public class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string t) { } }
    public class RangeAttribute : PropertyAttribute { public RangeAttribute(float min, float max) { } }
    public class ContextMenu : Attribute { public ContextMenu(string n) { } }
    public class CreateAssetMenuAttribute : Attribute { public string fileName; public string menuName; }
    internal class RequireComponent : Attribute { public RequireComponent(Type t) { } }
    internal class DefaultExecutionOrder : Attribute { public int order; }
    internal enum RuntimeInitializeLoadType { AfterSceneLoad, BeforeSceneLoad, AfterAssembliesLoaded, BeforeSplashScreen, SubsystemRegistration }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute { }
}
