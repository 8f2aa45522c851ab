// Stands in for UnityEngine.SceneManagement: a scene is a builder the host registers by name (RegisterScene is stand-in only).
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        internal static string active = "";

        /// <summary>Stand-in only: the host says which objects scene name holds by a builder that makes them.</summary>
        public static void RegisterScene(string name, Action build) { builders[name] = build; }

        public static Scene GetActiveScene() { return new Scene { name = active }; }

        /// <summary>Asked during a frame (or a tap), the load happens at the start of the next frame, as in Unity; otherwise now.</summary>
        public static void LoadScene(string sceneName)
        {
            if (!builders.ContainsKey(sceneName))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been registered.");
                return;
            }
            if (EngineHost.inFrame) EngineHost.pendingScene = sceneName;
            else Load(sceneName);
        }

        /// <summary>Destroys the scene's objects except DontDestroyOnLoad ones, then builds the new scene.</summary>
        internal static void Load(string sceneName)
        {
            foreach (GameObject go in EngineHost.objects.ToArray())
                if (!go.destroyed && go.transform.parent == null && !go.isPrefab && !go.dontDestroy) EngineHost.DestroyNow(go);
            active = sceneName;
            builders[sceneName]();
        }
    }
}
