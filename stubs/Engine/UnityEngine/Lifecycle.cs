// Stands in for the engine's object lifecycle: Awake/OnEnable/OnDisable/OnDestroy, messages, scene wiring of fields, Destroy.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class EngineHost
    {
        /// <summary>Applies activation changes to go and its children: Awake/OnEnable, or OnDisable with coroutines stopped.</summary>
        internal static void Refresh(GameObject go)
        {
            bool isLive = go.IsLive;
            if (isLive != go.live)
            {
                go.live = isLive;
                if (!isLive) StopRoutines(c => c.owner.go == go);
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb)
                    {
                        if (isLive) Activate(mb);
                        else Deactivate(mb);
                    }
            }
            foreach (Transform t in go.transform.children.ToArray()) Refresh(t.gameObject);
        }

        internal static void Activate(MonoBehaviour mb)
        {
            if (mb.destroyed || !mb.go.live) return;
            if (!mb.awoken)
            {
                mb.awoken = true;
                Call(mb, "Awake");
            }
            if (mb.enabled && !mb.onEnabled && mb.go.live)
            {
                mb.onEnabled = true;
                Call(mb, "OnEnable");
            }
        }

        internal static void Deactivate(MonoBehaviour mb)
        {
            if (!mb.onEnabled) return;
            mb.onEnabled = false;
            Call(mb, "OnDisable");
        }

        static bool Runs(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.go.live; }

        static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
                if (go.live)
                    foreach (Component c in go.components)
                        if (c is MonoBehaviour mb && mb.enabled) list.Add(mb);
            return list;
        }

        static void CallStarted(string message)
        {
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.started && Runs(mb)) Call(mb, message);
        }

        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Calls a parameterless message method if the behaviour has one; an exception is logged, as Unity does.</summary>
        static object Call(MonoBehaviour mb, string message)
        {
            if (!messages.TryGetValue((mb.GetType(), message), out MethodInfo m))
                messages[(mb.GetType(), message)] = m = FindMessage(mb.GetType(), message, null);
            if (m == null) return null;
            try { return m.Invoke(mb, null); }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        /// <summary>An instance method of any visibility, declared here or in a base: one taking value, else none.</summary>
        internal static MethodInfo FindMessage(Type type, string name, object value)
        {
            MethodInfo parameterless = null;
            for (Type t = type; t != null && !IsEngineBase(t); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0) parameterless = parameterless ?? m;
                    else if (ps.Length == 1 && value != null && ps[0].ParameterType.IsInstanceOfType(value)) return m;
                }
            return parameterless;
        }

        internal static bool IsEngineBase(Type t)
        {
            return t == typeof(MonoBehaviour) || t == typeof(Behaviour) || t == typeof(Component) || t == typeof(Object);
        }

        internal static bool AutoAddable(Type t)
        {
            return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(MonoBehaviour) && t != typeof(Transform);
        }

        static readonly List<Type> filling = new List<Type>();

        /// <summary>
        /// Stands in for the scene's wiring: null public or [SerializeField] fields of type Transform get a child named
        /// after the field, GameObject ones a detached prefab of that name, and Component ones a child carrying that
        /// component (not for a type already being filled, so self-references end).
        /// </summary>
        internal static void AutoFill(MonoBehaviour mb)
        {
            // Unity itself leaves an unassigned serialized field null at run time; this stub
            // instead fills each null public or [SerializeField] field it can, and a field whose
            // type is already being filled further up the chain stays null.
            filling.Add(mb.GetType());
            try
            {
                for (Type t = mb.GetType(); !IsEngineBase(t); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                        if (f.IsDefined(typeof(NonSerializedAttribute), false) || !ReferenceEquals(f.GetValue(mb), null)) continue;
                        Type ft = f.FieldType;
                        object v = ft == typeof(Transform) ? mb.transform.Find(f.Name)
                            : ft == typeof(GameObject) ? GameObject.Prefab(f.Name)
                            : AutoAddable(ft) && !filling.Contains(ft) ? mb.transform.Find(f.Name).gameObject.GetComponent(ft)
                            : null;
                        if (v != null) f.SetValue(mb, v);
                    }
            }
            finally { filling.RemoveAt(filling.Count - 1); }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go) DestroyObject(go);
            else if (obj is Transform) Debug.LogError("Destroying the transform component is not permitted.");
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    StopRoutines(r => r.owner == mb);
                    Deactivate(mb);
                    if (mb.awoken) Call(mb, "OnDestroy");
                }
                c.go.components.Remove(c);
                c.destroyed = true;
            }
            else obj.destroyed = true;
        }

        /// <summary>OnDisable for the whole tree, then OnDestroy, then it is gone (null to ==).</summary>
        static void DestroyObject(GameObject go)
        {
            if (go.dying) return;
            var all = new List<GameObject>();
            Gather(go, all);
            foreach (GameObject g in all) g.dying = true;
            Refresh(go);
            foreach (GameObject g in all)
                foreach (Component c in g.components.ToArray())
                    if (c is MonoBehaviour mb && mb.awoken) Call(mb, "OnDestroy");
            go.transform.Attach(null);
            foreach (GameObject g in all)
            {
                g.destroyed = true;
                foreach (Component c in g.components) c.destroyed = true;
            }
            objects.RemoveAll(g => g.destroyed);
        }

        static void Gather(GameObject go, List<GameObject> all)
        {
            all.Add(go);
            foreach (Transform t in go.transform.children) Gather(t.gameObject, all);
        }
    }
}
