// Stands in for UnityEngine.Object: names, destroyed-equals-null, Instantiate (deep copy), Destroy and finds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string mName = "";
        internal bool destroyed;

        public virtual string name { get { return mName; } set { mName = value; } }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
        public static implicit operator bool(Object o) { return Alive(o); }
        public static bool operator ==(Object a, Object b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return !Alive(a) && !Alive(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return (other == null || other is Object) && this == (other as Object); }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static Object Instantiate(Object original) { return Clone(original, null, null); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null, null); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Clone(original, parent, null); }

        /// <summary>Destroyed at the end of the frame.</summary>
        public static void Destroy(Object obj) { if (obj) EngineHost.pendingDestroy.Add(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // A child object marks its root here. Unity only logs a warning when the target is not
            // a root object.
            if (go) go.transform.root.gameObject.dontDestroy = true;
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in EngineHost.objects.ToArray())
                if (go.live)
                    foreach (Component c in go.components)
                        if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

        /// <summary>
        /// Copies the hierarchy of a GameObject (or of a component's GameObject) with every component's fields;
        /// references into the copied hierarchy point at the copies; lists and arrays are copied.
        /// The copy sits under parent keeping its local values, and its behaviours wake as usual.
        /// </summary>
        internal static Object Clone(Object original, Transform parent, string name)
        {
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (ReferenceEquals(src, null))
            {
                // This is a shallow copy, so lists and arrays stay shared with the original.
                // Unity's serialized copy duplicates them.
                Object o = (Object)original.MemberwiseClone();
                o.destroyed = false;
                o.name = name ?? original.name + "(Clone)";
                return o;
            }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject root = CopyTree(src, map);
            root.name = name ?? src.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Value is Component c && !(c is Transform)) Remap(c, map);
            root.isPrefab = false;
            root.transform.Attach(parent);
            EngineHost.Refresh(root);
            return map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go = GameObject.Prefab(src.name);
            go.mActive = src.activeSelf;
            go.tag = src.tag;
            go.layer = src.layer;
            Transform st = src.transform, t = go.transform;
            t.localPosition = st.localPosition;
            t.localRotation = st.localRotation;
            t.localScale = st.localScale;
            map[src] = go;
            map[st] = t;
            foreach (Component c in src.components)
            {
                if (c is Transform) continue;
                // Every field is copied, serialized or not. Unity's Instantiate copies only
                // serialized fields, so the others start fresh.
                var copy = (Component)c.MemberwiseClone();
                copy.go = go;
                copy.destroyed = false;
                if (copy is MonoBehaviour mb) mb.awoken = mb.started = mb.onEnabled = false;
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in st.children) CopyTree(child.gameObject, map).transform.Attach(t);
            return go;
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (Type t = c.GetType(); !EngineHost.IsEngineBase(t); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    if (v is Object)
                        f.SetValue(c, Map(v, map));
                    else if (v is Array a && a.Rank == 1)
                    {
                        var copy = (Array)a.Clone();
                        for (int i = 0; i < copy.Length; i++) copy.SetValue(Map(copy.GetValue(i), map), i);
                        f.SetValue(c, copy);
                    }
                    else if (v is IList list && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
                    {
                        var copy = (IList)Activator.CreateInstance(v.GetType(), v);
                        for (int i = 0; i < copy.Count; i++) copy[i] = Map(copy[i], map);
                        f.SetValue(c, copy);
                    }
                }
        }

        static object Map(object v, Dictionary<Object, Object> map)
        {
            return v is Object o && map.TryGetValue(o, out Object n) ? n : v;
        }
    }
}
