// Stands in for UnityEngine's Camera, Animator and rendering holders (Shader, Texture): data only, nothing is drawn.
using System.Text;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        /// <summary>The first active object tagged MainCamera that has a Camera, else the Camera of the first one tagged so.</summary>
        public static Camera main
        {
            get
            {
                GameObject tagged = null;
                foreach (GameObject go in EngineHost.objects)
                    if (go.live && go.tag == "MainCamera")
                    {
                        if (go.Get(typeof(Camera)) is Camera cam) return cam;
                        tagged = tagged ?? go;
                    }
                return tagged == null ? null : tagged.GetComponent<Camera>();
            }
        }
    }

    public class Animator : Behaviour
    {
        public static int StringToHash(string name) { return Shader.Fnv1a(name); }
    }

    public class Shader : Object
    {
        public static int PropertyToID(string name) { return Fnv1a(name); }

        /// <summary>A stable 32-bit FNV-1a hash of the UTF-8 name.</summary>
        internal static int Fnv1a(string name)
        {
            uint h = 2166136261;
            foreach (byte b in Encoding.UTF8.GetBytes(name)) h = (h ^ b) * 16777619;
            return (int)h;
        }
    }

    public class Texture : Object
    {
        protected Texture() { }
    }
}
