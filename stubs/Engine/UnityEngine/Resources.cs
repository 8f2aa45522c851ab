// Stands in for UnityEngine.Resources and TextAsset: files under src/Resources; anything missing is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public TextAsset() : this("") { }
        public TextAsset(string text) { this.text = text; }
        public string text { get; }
        public byte[] bytes { get { return System.Text.Encoding.UTF8.GetBytes(text); } }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        static readonly string[] textExtensions = { ".json", ".csv", ".txt", ".bytes" };

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        /// <summary>
        /// A .json/.csv/.txt/.bytes file at path gives a TextAsset; otherwise a blank object of the asked type
        /// (a prefab GameObject for a plain Load). The same path and type give the same object again.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + ":" + path;
            if (cache.TryGetValue(key, out Object found) && found) return found;
            string name = Path.GetFileName(path);
            Object o = null;
            string root = EngineHost.ResourcesRoot;
            if (root != null && systemTypeInstance.IsAssignableFrom(typeof(TextAsset)))
                foreach (string ext in textExtensions)
                {
                    string file = Path.Combine(root, path + ext);
                    if (File.Exists(file)) { o = new TextAsset(File.ReadAllText(file)); break; }
                }
            if (o == null)
            {
                if (systemTypeInstance == typeof(Object) || systemTypeInstance == typeof(GameObject))
                    o = GameObject.Prefab(name);
                else if (typeof(Component).IsAssignableFrom(systemTypeInstance))
                    o = GameObject.Prefab(name).GetComponent(systemTypeInstance);
                else
                    o = (Object)Activator.CreateInstance(systemTypeInstance, true);
            }
            o.name = name;
            cache[key] = o;
            return o;
        }
    }
}
