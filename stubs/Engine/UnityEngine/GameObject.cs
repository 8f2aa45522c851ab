// Stands in for UnityEngine.GameObject: a tree node with components, activation, tags and messages.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool mActive = true, live, dying, isPrefab, dontDestroy;

        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public Transform transform { get; }
        public GameObject gameObject { get { return this; } }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { go = this };
            components.Add(transform);
            EngineHost.objects.Add(this);
            live = IsLive;
        }

        /// <summary>A detached object outside the scene (a prefab): never updated or found, copied by Instantiate.</summary>
        internal static GameObject Prefab(string name)
        {
            var go = new GameObject(name) { isPrefab = true };
            go.live = false;
            return go;
        }

        public bool activeSelf { get { return mActive; } }
        public bool activeInHierarchy { get { return mActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        /// <summary>Active, in the scene and not being destroyed: what gets messages and frames.</summary>
        internal bool IsLive { get { return !dying && !destroyed && activeInHierarchy && !transform.root.gameObject.isPrefab; } }

        public void SetActive(bool value)
        {
            if (mActive == value || destroyed) return;
            mActive = value;
            EngineHost.Refresh(this);
        }

        public bool CompareTag(string tag) { return this.tag == tag; }

        public Component AddComponent(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.go = this;
            components.Add(c);
            if (c is MonoBehaviour mb)
            {
                // Null serialized fields of the new behaviour may get made-up children or prefabs
                // before Awake runs. Unity leaves unassigned references null.
                EngineHost.AutoFill(mb);
                EngineHost.Activate(mb);
            }
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        internal Component Get(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        /// <summary>Stands in for the scene: a missing concrete component is added and returned.</summary>
        public Component GetComponent(Type type)
        {
            // Unity returns null here instead of adding a component.
            return Get(type) ?? (EngineHost.AutoAddable(type) ? AddComponent(type) : null);
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public T[] GetComponents<T>()
        {
            return components.FindAll(c => c is T).ConvertAll(c => (T)(object)c).ToArray();
        }
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
                if (t.gameObject.activeInHierarchy && t.gameObject.Get(typeof(T)) is T c) return c;
            return default(T);
        }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (Component c in go.components) if (c is T t) list.Add(t);
            foreach (Transform child in go.transform.children) Collect(child.gameObject, includeInactive, list);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        /// <summary>Calls the method (any visibility) on every MonoBehaviour of an active object; exceptions reach the caller.</summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            if (activeInHierarchy)
                foreach (Component c in components.ToArray())
                {
                    if (!(c is MonoBehaviour) || c.destroyed) continue;
                    MethodInfo m = EngineHost.FindMessage(c.GetType(), methodName, value);
                    if (m == null) continue;
                    received = true;
                    try { m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value }); }
                    catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        /// <summary>An active scene object by name, or by path ("a/b"; "/a/b" starts at a root).</summary>
        public static GameObject Find(string name) { return EngineHost.FindLive(name, name.StartsWith("/")); }
        public static GameObject FindWithTag(string tag)
        {
            // Any tag string is accepted and gives null when nothing matches. Unity throws for a
            // tag that is not defined in the project.
            foreach (GameObject go in EngineHost.objects) if (go.live && go.tag == tag) return go;
            return null;
        }
        public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
    }
}
