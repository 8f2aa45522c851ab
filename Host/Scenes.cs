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
            SceneManager.RegisterScene("Stage", BuildStage);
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

        /// <summary>
        /// The camp: the screen root (tagged "ui") with one inactive object per screen, registered
        /// with UI_Control, and the tagged objects the screens look up. The buttons that a screen's
        /// prefab wires to its handlers are wired here the same way, on the children its code names.
        /// </summary>
        static void BuildCamp()
        {
            GameObject ui = new GameObject("UIRoot") { tag = "ui" };
            ui.AddComponent<UI_Camp>();

            UI_Continue pause = Screen<UI_Continue>(ui, eGUISetID.Continue, null);
            Wire(pause, "bt_resume", pause.Resume);

            // Child 0 is the text input; child 4 is the channel popup, set_changeCh (shown by
            // bt_channel), whose child 1 is the channel number input.
            UI_Chatting chat = Screen<UI_Chatting>(ui, eGUISetID.Chatting, t =>
            {
                Child(t.gameObject, "input").AddComponent<UIInput>();
                t.GetChild(3);
                GameObject popup = Child(t.gameObject, "set_changeCh");
                popup.transform.GetChild(1).gameObject.AddComponent<UIInput>();
                popup.SetActive(false);
            });
            EventDelegate.Add(chat.transform.GetChild(0).GetComponent<UIInput>().onSubmit, chat.OnSummit_Text);
            Wire(chat, "bt_close", chat.CloseUI);
            Wire(chat, "bt_channel", chat.OnClick_ChangeChannelOpen);
            Wire(chat, "set_changeCh/bt_ok", chat.OnClick_ChangeChannelConfirm);
            Wire(chat, "set_changeCh/bt_close", chat.OnClick_CloseChangeChannel);

            new GameObject("Player") { tag = "Player" };
            new GameObject("Respawn") { tag = "Respawn" };
            new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        }

        /// <summary>
        /// The stage: the screen root (tagged "ui") with UI_Stage and the mini map (its point is the
        /// player's marker), the battle's Player (tagged "Player"), the field (Respawn) and the camera.
        /// </summary>
        static void BuildStage()
        {
            GameObject ui = new GameObject("UIRoot") { tag = "ui" };
            ui.AddComponent<UI_Stage>();
            Screen<UI_Map>(ui, eGUISetID.Map, t => Child(t.gameObject, "point").AddComponent<UISprite>().spriteName = "icon_player");
            new GameObject("Player") { tag = "Player" }.AddComponent<Player>();
            new GameObject("Respawn") { tag = "Respawn" }.AddComponent<Respawn>();
            new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        }

        /// <summary>A screen object under the root, named after its id, inactive until UI_Control opens it; build makes the children that must come first.</summary>
        static T Screen<T>(GameObject ui, eGUISetID id, System.Action<Transform> build) where T : MonoBehaviour
        {
            GameObject go = Child(ui, id.ToString());
            go.SetActive(false);
            build?.Invoke(go.transform);
            T screen = go.AddComponent<T>();
            UI_Control.Instance.AddUI(id, go.transform);
            return screen;
        }

        static void Wire(Component screen, string path, EventDelegate.Callback handler)
        {
            EventDelegate.Add(screen.transform.Find(path).GetComponent<UIButton>().onClick, handler);
        }

        static GameObject Child(GameObject parent, string name)
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(parent.transform);
            return go;
        }
    }
}
