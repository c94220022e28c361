// Stand-in for the Unity engine (UnityEngine core): the attributes the scripts put on their code.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)] public class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class SerializeReference : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
    public class PropertyAttribute : Attribute { }
    public class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string t) { } }
    public class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string h) { } }
    public class SpaceAttribute : PropertyAttribute { public SpaceAttribute() { } public SpaceAttribute(float h) { } }
    public class RangeAttribute : PropertyAttribute { public RangeAttribute(float min, float max) { } }
    public class MinAttribute : PropertyAttribute { public MinAttribute(float min) { } }
    public class TextAreaAttribute : PropertyAttribute { public TextAreaAttribute() { } public TextAreaAttribute(int a, int b) { } }
    public class MultilineAttribute : PropertyAttribute { public MultilineAttribute() { } public MultilineAttribute(int l) { } }
    public class ColorUsageAttribute : PropertyAttribute { public ColorUsageAttribute(bool a) { } public ColorUsageAttribute(bool a, bool h) { } }
    public class ContextMenu : Attribute { public ContextMenu(string n) { } }
    public class ContextMenuItemAttribute : PropertyAttribute { public ContextMenuItemAttribute(string n, string f) { } }
    public class CreateAssetMenuAttribute : Attribute { public string fileName; public string menuName; public int order; }
    public class RequireComponent : Attribute { public RequireComponent(Type t) { } public RequireComponent(Type a, Type b) { } public RequireComponent(Type a, Type b, Type c) { } }
    public class DisallowMultipleComponent : Attribute { }
    public class ExecuteInEditMode : Attribute { }
    public class ExecuteAlways : Attribute { }
    public class AddComponentMenu : Attribute { public AddComponentMenu(string m) { } public AddComponentMenu(string m, int o) { } }
    public class SelectionBaseAttribute : Attribute { }
    public class DefaultExecutionOrder : Attribute { public DefaultExecutionOrder(int o) { order = o; } public int order; }
    public class RuntimeInitializeOnLoadMethodAttribute : Attribute { public RuntimeInitializeOnLoadMethodAttribute() { } public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType t) { } }
    public enum RuntimeInitializeLoadType { AfterSceneLoad, BeforeSceneLoad, AfterAssembliesLoaded, BeforeSplashScreen, SubsystemRegistration }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute { }
    public class RequiredMemberAttribute : Attribute { }
}
