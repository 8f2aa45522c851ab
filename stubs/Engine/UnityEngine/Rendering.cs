// Stands in for UnityEngine's Camera, Animator and rendering holders (Shader, Material, Renderer, Texture, Mesh): data only, nothing is drawn.
using System.Collections.Generic;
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

    public class Material : Object
    {
        readonly Dictionary<int, Color> colors = new Dictionary<int, Color>();
        internal Material() { }
        public Material(Material source) { mainTexture = source.mainTexture; colors = new Dictionary<int, Color>(source.colors); }
        public Texture mainTexture { get; set; }
        public void SetColor(int nameID, Color color) { colors[nameID] = color; }
        public void SetColor(string name, Color color) { SetColor(Shader.PropertyToID(name), color); }
    }

    public abstract class Renderer : Component
    {
        Material mMaterial;
        public bool enabled { get; set; } = true;
        /// <summary>This renderer's own material (made on first use).</summary>
        public Material material { get { return mMaterial ?? (mMaterial = new Material()); } set { mMaterial = value; } }
    }

    public class MeshRenderer : Renderer { }

    public class Texture : Object
    {
        protected Texture() { }
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Mesh : Object { }
}
