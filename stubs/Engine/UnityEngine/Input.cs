// Stands in for UnityEngine.Input: the pointer as the host holds it (EngineHost.Hold, Release); no device is read.
namespace UnityEngine
{
    public static class Input
    {
        /// <summary>Whether the pointer is held down.</summary>
        public static bool anyKey { get; internal set; }
        /// <summary>Where the pointer is, in screen points.</summary>
        public static Vector3 mousePosition { get; internal set; }
    }
}
