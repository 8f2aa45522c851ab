// Stands in for the engine's player loop: object registry, frames, and the host's handles (EngineHost is stand-in only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static partial class EngineHost
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static string pendingScene;
        /// <summary>True inside RunFrame, Click and Type: a scene load then waits for the next frame.</summary>
        internal static bool inFrame;
        static bool endOfFrame;
        static readonly Stopwatch watch = Stopwatch.StartNew();
        static string resourcesRoot, playerPrefsPath;

        /// <summary>What Application.platform answers (Android unless set).</summary>
        public static RuntimePlatform Platform { get; set; } = RuntimePlatform.Android;
        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>The folder Resources.Load and Localization read; by default the first src/Resources above the program.</summary>
        public static string ResourcesRoot
        {
            get
            {
                for (var dir = new DirectoryInfo(AppContext.BaseDirectory); resourcesRoot == null && dir != null; dir = dir.Parent)
                    if (Directory.Exists(Path.Combine(dir.FullName, "src", "Resources")))
                        resourcesRoot = Path.Combine(dir.FullName, "src", "Resources");
                return resourcesRoot;
            }
            set { resourcesRoot = value; }
        }

        /// <summary>The file PlayerPrefs.Save writes (null: memory only); setting it loads that file when it exists.</summary>
        public static string PlayerPrefsPath
        {
            get { return playerPrefsPath; }
            set { playerPrefsPath = value; PlayerPrefs.Load(value); }
        }

        /// <summary>One frame with the real time passed since the last one (at most 1/3 s, as Unity caps it).</summary>
        public static void RunFrame() { RunFrame((float)Math.Min(watch.Elapsed.TotalSeconds, 1 / 3.0)); }

        /// <summary>
        /// One frame: a scene load asked for last frame, downloads seen done, Start, Update, coroutines,
        /// LateUpdate, end-of-frame coroutines, then the objects Destroy was called on.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            watch.Restart();
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                SceneManager.Load(scene);
            }
            Time.frameCount++;
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.now += Time.deltaTime;
            Time.unscaledNow += deltaTime;
            inFrame = true;
            try
            {
                WWW.Poll();
                for (int round = 0; round < 100; round++)
                {
                    List<MonoBehaviour> fresh = Behaviours().FindAll(mb => !mb.started);
                    if (fresh.Count == 0) break;
                    foreach (MonoBehaviour mb in fresh)
                        if (!mb.started && Runs(mb))
                        {
                            mb.started = true;
                            if (Call(mb, "Start") is IEnumerator routine) StartRoutine(mb, routine);
                        }
                }
                CallStarted("Update");
                ResumeRoutines(false);
                CallStarted("LateUpdate");
                endOfFrame = true;
                ResumeRoutines(true);
                while (pendingDestroy.Count > 0)
                {
                    Object[] list = pendingDestroy.ToArray();
                    pendingDestroy.Clear();
                    foreach (Object o in list) DestroyNow(o);
                }
            }
            finally
            {
                inFrame = endOfFrame = false;
            }
        }

        /// <summary>Destroys every object (DontDestroyOnLoad ones too), drops coroutines and downloads, and sets time back to 0.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray())
                if (!go.destroyed && go.transform.parent == null) DestroyNow(go);
            objects.Clear();
            coroutines.Clear();
            pendingDestroy.Clear();
            WWW.pending.Clear();
            Resources.cache.Clear();
            pendingScene = null;
            SceneManager.active = "";
            inFrame = endOfFrame = false;
            Time.frameCount = 0;
            Time.now = Time.unscaledNow = 0;
            Time.deltaTime = Time.unscaledDeltaTime = 0;
            Time.timeScale = 1;
            Platform = RuntimePlatform.Android;
            QuitRequested = false;
            UIButton.current = null;
            UIInput.current = null;
            UICamera.ignoreAllEvents = false;
            Input.anyKey = false;
            watch.Restart();
        }

        /// <summary>The active scene object at this path from a root ("UIRoot/Popup/bt_ok"), or null; nothing is made.</summary>
        public static GameObject FindPath(string path) { return FindLive(path, true); }

        /// <summary>
        /// A tap: OnPress(true), OnPress(false), then OnClick go to every script on the object (UIButton runs its
        /// onClick with UIButton.current set), unless UICamera ignores input. False if not found.
        /// </summary>
        public static bool Click(string path)
        {
            GameObject go = FindPath(path);
            if (go == null) return false;
            if (!UICamera.ignoreAllEvents) AsInput(() =>
            {
                go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
                go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
                go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
            });
            return true;
        }

        /// <summary>
        /// The pointer held down at screen point at; on path (when given) it is a press there (OnPress(true)), which
        /// Release ends. False if path is given and not found.
        /// </summary>
        public static bool Hold(string path, Vector3 at)
        {
            GameObject go = path == null ? null : FindPath(path);
            if (path != null && go == null) return false;
            Input.anyKey = true;
            Input.mousePosition = at;
            if (go != null && !UICamera.ignoreAllEvents) AsInput(() => go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver));
            return true;
        }

        public static void Release()
        {
            Input.anyKey = false;
        }

        /// <summary>
        /// A drag on the list at path (its UIScrollView, while it scrolls): its rows move on by rows, and a drag past the
        /// list's end runs the game's edge callback (OnRestrictWithPannel). False if there is no list at path.
        /// </summary>
        public static bool Drag(string path, int rows)
        {
            GameObject go = FindPath(path);
            UIScrollView view = go == null ? null : (UIScrollView)go.Get(typeof(UIScrollView));
            if (view == null) return false;
            UIWrapContent[] lists = go.GetComponentsInChildren<UIWrapContent>();
            if (!UICamera.ignoreAllEvents && view.enabled) AsInput(() =>
            {
                if ((lists.Length == 0 || !lists[0].Scroll(rows)) && view.OnRestrictWithPannel != null) view.OnRestrictWithPannel();
            });
            return true;
        }

        /// <summary>
        /// A drag of the object at path onto the one at onto: held at its place, the pointer moved onto the other's for
        /// a while (frames of 1/30 s), then released. False if either is not found.
        /// </summary>
        public static bool Drag(string path, string onto)
        {
            GameObject from = FindPath(path), to = FindPath(onto);
            if (from == null || to == null) return false;
            Hold(path, from.transform.position);
            Hold(null, to.transform.position);
            for (int i = 0; i < 20; i++) RunFrame(1 / 30f);
            Release();
            RunFrame(1 / 30f);
            return true;
        }

        /// <summary>Types text into the UIInput at path and submits it, unless UICamera ignores input. False if there is none.</summary>
        public static bool Type(string path, string text)
        {
            GameObject go = FindPath(path);
            UIInput input = go == null ? null : (UIInput)go.Get(typeof(UIInput));
            if (input == null) return false;
            if (!UICamera.ignoreAllEvents) AsInput(() => { input.value = text; input.Submit(); });
            return true;
        }

        static void AsInput(Action action)
        {
            bool was = inFrame;
            inFrame = true;
            try { action(); }
            finally { inFrame = was; }
        }

        /// <summary>
        /// The text picture of the screen: for each active object of the loaded scenes, one line per enabled
        /// UILabel ("text"), UISprite ([sprite]), UIProgressBar (progress v) or UIInput (input "value"),
        /// named by path and indented two spaces a level below the roots' children.
        /// </summary>
        public static string DescribeScreen()
        {
            var sb = new StringBuilder();
            foreach (GameObject go in objects.ToArray())
                if (go.live && go.transform.parent == null) Describe(go, go.name, 0, sb);
            return sb.ToString();
        }

        static void Describe(GameObject go, string path, int depth, StringBuilder sb)
        {
            foreach (Component c in go.components)
            {
                string shown = !(c is Behaviour b) || !b.enabled ? null
                    : c is UILabel label ? Quote(label.text)
                    : c is UISprite sprite ? "[" + sprite.spriteName + "]"
                    : c is UIProgressBar bar ? "progress " + bar.value.ToString("0.##", CultureInfo.InvariantCulture)
                    : c is UIInput input ? "input " + Quote(input.value)
                    : null;
                if (shown != null) sb.Append(' ', Math.Max(0, 2 * (depth - 1))).Append(path).Append(": ").Append(shown).Append('\n');
            }
            foreach (Transform t in go.transform.children)
                if (t.gameObject.live) Describe(t.gameObject, path + "/" + t.name, depth + 1, sb);
        }

        static string Quote(string s) { return "\"" + (s ?? "").Replace("\n", "\\n") + "\""; }

        internal static GameObject FindLive(string path, bool fromRoots)
        {
            string[] parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return null;
            foreach (GameObject go in objects.ToArray())
                if (go.live && go.name == parts[0] && (!fromRoots || go.transform.parent == null))
                {
                    GameObject found = Walk(go.transform, parts, 1);
                    if (found != null) return found;
                }
            return null;
        }

        static GameObject Walk(Transform t, string[] parts, int i)
        {
            if (i == parts.Length) return t.gameObject;
            foreach (Transform c in t.children)
                if (c.gameObject.live && c.name == parts[i])
                {
                    GameObject found = Walk(c, parts, i + 1);
                    if (found != null) return found;
                }
            // A number that names no child is the child at that place (0 the first), e.g. the second of same-named rows.
            return int.TryParse(parts[i], out int n) && n >= 0 && n < t.children.Count && t.children[n].gameObject.live ? Walk(t.children[n], parts, i + 1) : null;
        }
    }
}
