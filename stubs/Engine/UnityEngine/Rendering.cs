// Stands in for UnityEngine's Camera, Animator and rendering holders (Shader, Texture, Material, renderers): data only, nothing is drawn.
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

        /// <summary>Screen and world share one scale here: a screen point is the world point.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    /// <summary>Parameters and the playing state are kept as set; nothing animates.</summary>
    public class Animator : Behaviour
    {
        readonly System.Collections.Generic.Dictionary<int, float> values = new System.Collections.Generic.Dictionary<int, float>();
        int state;

        public static int StringToHash(string name) { return Shader.Fnv1a(name); }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public void SetLookAtPosition(Vector3 lookAtPosition) { }
        public void SetLookAtWeight(float weight) { }
        public bool GetBool(int id) { return values.TryGetValue(id, out float v) && v != 0; }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        public void SetBool(int id, bool value) { values[id] = value ? 1 : 0; }
        public void SetFloat(int id, float value) { values[id] = value; }
        public bool IsInTransition(int layerIndex) { return false; }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration) { state = stateHashName; }
        public void Play(int stateNameHash) { state = stateNameHash; }
        public void Play(string stateName) { state = StringToHash(stateName); }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { shortNameHash = state }; }
    }

    public struct AnimatorStateInfo
    {
        public int shortNameHash { get; internal set; }
        public float length { get { return 0f; } }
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

    public class Material : Object
    {
        public Texture mainTexture { get; set; }
        /// <summary>A shader colour; nothing is drawn, so it is not kept.</summary>
        public void SetColor(int nameID, Color value) { }
    }

    public class MeshRenderer : Component
    {
        Material mMaterial;

        /// <summary>This renderer's own material.</summary>
        public Material material { get { return mMaterial ?? (mMaterial = new Material()); } set { mMaterial = value; } }
    }

    public class SkinnedMeshRenderer : Component { }
}
