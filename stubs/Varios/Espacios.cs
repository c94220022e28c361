// Stand-in for Unity engine and package namespaces that the scripts import but barely use
// (ProBuilder, TextCore, UIElements, URP, VFX, Serialization, Jobs, Playables, WSA, SocialPlatforms,
// Diagnostics, Device, Collections): the few types that src names, empty or handing on to the core.
namespace UnityEngine.Serialization
{
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = true)]
    internal class FormerlySerializedAsAttribute : System.Attribute { }
}
namespace UnityEngine.ProBuilder.Shapes
{
    public abstract class Shape { }
    public class Torus : Shape { } public class Stairs : Shape { } public class Sprite : Shape { } public class Sphere : Shape { }
    public class Prism : Shape { } public class Plane : Shape { } public class Pipe : Shape { } public class Door : Shape { }
    public class Cylinder : Shape { } public class Cube : Shape { } public class Cone : Shape { } public class Arch : Shape { }
}
namespace UnityEngine.TextCore
{
    public struct Glyph { } public struct GlyphRect { } public struct GlyphMetrics { }
}
namespace UnityEngine.TextCore.LowLevel { public struct GlyphPairAdjustmentRecord { } }
namespace UnityEngine.TextCore.Text
{
    public class UnicodeLineBreakingRules { } public class TextStyle { } public class SpriteGlyph { }
    public class SpriteCharacter { } public struct FontWeightPair { } public class Character { }
}
namespace UnityEngine.UIElements { internal class Vacio { } }
namespace UnityEngine.Rendering { public static class DebugUI { } }
namespace UnityEngine.Rendering.Universal
{
    public class StencilStateData { }
    /// <summary>The render pipeline's per-camera settings: kept, not drawn.</summary>
    public class UniversalAdditionalCameraData : MonoBehaviour
    {
        public bool renderShadows = true;
        public bool renderPostProcessing;
    }
}
namespace UnityEngine.Experimental.Rendering.Universal { public class RenderObjects { public class RenderObjectsSettings { } } }
namespace UnityEngine.VFX { internal class VisualEffect : Behaviour { } }
namespace UnityEngine.VFX.Utility { public class ExposedProperty { } }
namespace UnityEngine.Jobs { internal class Vacio { } }
namespace UnityEngine.Playables { internal class Vacio { } }
namespace UnityEngine.WSA { internal class Vacio { } }
namespace UnityEngine.SocialPlatforms { internal class Vacio { } }
namespace UnityEngine.Diagnostics { internal class Vacio { } }
namespace Unity.Collections { internal class Vacio { } }
namespace UnityEngine.Device
{
    public static class Application
    {
    }
}
