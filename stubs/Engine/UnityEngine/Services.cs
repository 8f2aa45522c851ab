// Stands in for UnityEngine.Time, Application (with RuntimePlatform) and PlayerPrefs.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>Advanced by EngineHost.RunFrame.</summary>
    public static class Time
    {
        internal static double now, unscaledNow;
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float time { get { return (float)now; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }

    public enum RuntimePlatform
    {
        /// <summary>
        /// Only three of Unity's platforms are declared here; their numbers match Unity's.
        /// </summary>
        OSXPlayer = 1, IPhonePlayer = 8, Android = 11,
    }

    public static class Application
    {
        public static RuntimePlatform platform { get { return EngineHost.Platform; } }
        /// <summary>Records the request (EngineHost.QuitRequested) and saves PlayerPrefs, as quitting does.</summary>
        public static void Quit()
        {
            EngineHost.QuitRequested = true;
            PlayerPrefs.Save();
        }
    }

    /// <summary>Kept in memory; Save writes EngineHost.PlayerPrefsPath when it is set.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        sealed class Saved
        {
            public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
        }

        static T Get<T>(string key, T defaultValue) { return values.TryGetValue(key, out object v) && v is T t ? t : defaultValue; }
        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static void DeleteAll() { values.Clear(); }

        public static void Save()
        {
            string path = EngineHost.PlayerPrefsPath;
            if (path == null) return;
            var saved = new Saved();
            foreach (KeyValuePair<string, object> kv in values)
            {
                if (kv.Value is int i) saved.Ints[kv.Key] = i;
                else saved.Strings[kv.Key] = (string)kv.Value;
            }
            File.WriteAllText(path, JsonSerializer.Serialize(saved));
        }

        internal static void Load(string path)
        {
            if (path == null || !File.Exists(path)) return;
            Saved saved = JsonSerializer.Deserialize<Saved>(File.ReadAllText(path));
            values.Clear();
            foreach (KeyValuePair<string, int> kv in saved.Ints) values[kv.Key] = kv.Value;
            foreach (KeyValuePair<string, string> kv in saved.Strings) values[kv.Key] = kv.Value;
        }
    }
}
