// Stand-in for the Unity engine (UnityEngine physics): the plain physics step on bounds.
namespace UnityEngine
{
    public static partial class Physics
    {
        internal static void Reiniciar() { }
        internal static void Simular(float dt) { }
    }
}
