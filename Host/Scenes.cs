using UnityEngine;
using UnityEngine.SceneManagement;

namespace Host
{
    /// <summary>
    /// The engine's part of the scenes: which root objects, with which of the game's components,
    /// each scene holds. There are no scene files; children that the code looks up by name are made
    /// by the engine stand-in when first asked for.
    /// </summary>
    public static class Scenes
    {
        public static void Register()
        {
            SceneManager.RegisterScene("Intro", BuildIntro);
            SceneManager.RegisterScene("Camp", BuildCamp);
        }

        static void BuildIntro()
        {
            new GameObject("GameManager").AddComponent<GameManager>();

            // The intro's objects are authored inactive under StartMainObj, which reveals them once
            // the data has loaded.
            GameObject root = new GameObject("StartMainObj");
            GameObject cam = Child(root, "Main Camera");
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
            cam.AddComponent<CamMove_Intro>();
            Child(root, "Logo").AddComponent<UISprite>().spriteName = "title_logo";
            for (int i = 0; i < root.transform.childCount; i++)
            {
                root.transform.GetChild(i).gameObject.SetActive(false);
            }
            root.AddComponent<StartMainObj>();
        }

        static void BuildCamp()
        {
        }

        static GameObject Child(GameObject parent, string name)
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(parent.transform);
            return go;
        }
    }
}
