// Stand-in for the Unity engine (UnityEngine core): PROVISIONAL Texture so RawImage compiles in the ui branch alone.
// The rendering helper owns Texture: delete this file when its Texture is merged.
namespace UnityEngine
{
    public class Texture : Object { }
}
