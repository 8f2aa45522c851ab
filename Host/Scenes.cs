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

            // The mail box: child 0 holds the list (set_list, its rows under grid) and the empty
            // message; two tabs (normal, shop mail); a row's child 5 is its receive button.
            UI_MailBox mail = Screen<UI_MailBox>(ui, eGUISetID.MailBox, t =>
            {
                GameObject list = Child(t.gameObject, "set_mail");
                Child(Child(list, "set_list"), "grid");
                Child(list, "txt_empty");
                Tabs(t, 2);
            });
            Children(mail.bt_mailItem, "icon_mark", "txt_title", "txt_msg", "txt_time", "bg", "bt_receive", "reward");
            mail.bt_mailItem.transform.Find("icon_mark").gameObject.AddComponent<UISprite>().spriteName = "icon_mail";
            for (int i = 0; i < 2; i++)
            {
                Wire(mail, "tabs/" + i, mail.OnClick_Tab);
            }
            Wire(mail, "Btns/bt_allread", mail.OnClick_ReceiveAll);

            // The event board: child 0 the day slots, child 1 the mission list; four tabs (daily
            // check, event check, daily missions, achievements).
            UI_EventCheckBoard board = Screen<UI_EventCheckBoard>(ui, eGUISetID.EventBoard, t =>
            {
                Child(Child(Child(t.gameObject, "set_dailyList"), "scroll"), "grid");
                Child(Child(Child(t.gameObject, "set_mission"), "scroll"), "grid");
                Tabs(t, 4);
            });
            Children(board.bt_daily, "icon", "txt_name", "frame", "type", "txt_day", "txt_done");
            board.bt_daily.transform.Find("txt_done").gameObject.AddComponent<UISprite>().spriteName = "stamp_done";
            Children(board.bt_mission, "icon", "txt_title", "txt_desc", "txt_progress", "reward", "bt", "set_progress");
            Transform progress = board.bt_mission.transform.Find("set_progress");
            progress.gameObject.AddComponent<UIProgressBar>();
            Children(progress.gameObject, "bar", "mark", "txt_state");
            for (int i = 0; i < 4; i++)
            {
                Wire(board, "tabs/" + i, board.SetTab);
            }

            POPUP_newbieGuide guide = Screen<POPUP_newbieGuide>(ui, eGUISetID.Popup_newbieGuide, t =>
                Children(Child(Child(t.gameObject, "set_cha"), "slot"), "img_cha", "bar_hp", "bar_mp"));
            Wire(guide, "bt_goStage", guide.OnClick_GoSatge);
            Wire(guide, "bt_setParty", guide.OnClick_GoPartySetup);
            Wire(guide, "bt_soulSearch", guide.OnClick_GoSoulSearch);

            // The unit list (party, coffin, breed, extractor, collection dungeon). Child 0 the list (rows
            // under grid), 1 the deck (slots under grid; set_info's buttons, its child 3 the list's
            // count), 2 the coffin slots, 3 the breed panel, 4 the extractor's, 5 the colosseum day; the
            // sort tabs (level, grade, job, party, kind) tell the sort (defSort*) they pick.
            UI_CharSelectList select = Screen<UI_CharSelectList>(ui, eGUISetID.CharacterSelect, t =>
            {
                GameObject list = Child(t.gameObject, "set_chaList");
                Child(Child(list, "scroll"), "grid");
                Child(list, "txt_empty").AddComponent<UILabel>().text = "No units";
                Child(list, "bt_expandSlot");
                GameObject deck = Child(t.gameObject, "set_deck");
                Child(deck, "grid");
                Children(Child(deck, "set_info"), "bt_confirm", "bt_recommand", "bt_unselect", "set_count");
                GameObject coffin = Child(t.gameObject, "set_coffin");
                Child(coffin, "grid");
                Children(Child(coffin, "set_info"), "bt_expand", "txt_title", "num_count");
                GameObject breed = Child(t.gameObject, "set_breed");
                GameObject picked = Child(breed, "set_selectedCha");
                Slots(Child(picked, "grid"), 5);
                Child(picked, "num_exp");
                Child(Child(breed, "bts"), "bt_breed");
                Children(breed, "num_level", "icon_mainCha", "txt_name", "num_remainExp");
                GameObject fire = Child(t.gameObject, "set_extractor");
                Slots(Child(Child(fire, "set_fireCha"), "grid"), 10);
                GameObject stones = Child(Child(fire, "set_reward"), "grid");
                for (int i = 0; i < 5; i++)
                {
                    Children(Child(stones, "stone"), "icon", "num");
                }
                Child(fire, "bt_fire");
                Children(Child(t.gameObject, "set_colosseumDataInfo"), "title", "set_job");
                Tabs(t, 5);
                Children(Child(t.gameObject, "set_subMenu"), "bt_info", "bt_join", "bt_vamp");
            });
            select.transform.Find("tabs/0").GetComponent<ButtonHelper>().index = 1;
            select.transform.Find("tabs/1").GetComponent<ButtonHelper>().index = 0;
            for (int i = 0; i < 5; i++)
            {
                Wire(select, "tabs/" + i, select.SetTab);
            }
            Children(select.bt_charSelect, "img_cha", "set_join", "set_check", "set_recovery", "icon_dead", "txt_new", "set_lock", "set_request", "bg_total", "set_status");
            Badges(select.bt_charSelect, "set_join", "set_check", "icon_dead", "set_lock", "set_request");
            select.bt_charSelect.transform.Find("txt_new").gameObject.AddComponent<UILabel>().text = "NEW";
            Children(select.bt_charSelect.transform.Find("set_status").gameObject, "icon_job", "icon_grade", "num_level", "txt_name", "set_gauge");
            GameObject info = Child(select.bt_charDeck, "info");
            Children(info, "cha", "set_status", "icon_dead", "set_gauge");
            Badges(info, "icon_dead");
            Children(Child(select.bt_charDeck, "bg"), "sprite");
            Children(select.bt_coffinSlot, "cha", "plus", "lock");
            Badges(select.bt_coffinSlot, "plus", "lock");
            Children(select.bt_coffinSlot.transform.Find("cha").gameObject, "icon_heal", "txt_time");
            Wire(select, "set_chaList/bt_expandSlot", select.OnClick_ExpandChaSlot);
            Wire(select, "set_deck/set_info/bt_confirm", select.OnClick_ConfirmSetParty);
            Wire(select, "set_deck/set_info/bt_recommand", select.OnClick_SetRecommandParty);
            Wire(select, "set_deck/set_info/bt_unselect", select.OnClick_UnselectAllparty);
            Wire(select, "set_coffin/set_info/bt_expand", select.ExpendCoffinSlot);
            Wire(select, "set_breed/bts/bt_breed", select.Breed);
            Wire(select, "set_extractor/bt_fire", select.FireUnits);
            Wire(select, "set_subMenu/bt_info", select.OnClick_MemberInfo);
            Wire(select, "set_subMenu/bt_join", select.OnClick_Join);
            Wire(select, "set_subMenu/bt_vamp", select.OnClick_VampUnit);
            foreach (UIButton slot in select.GetComponentsInChildren<UIButton>(true))
            {
                if (slot.name == "slot")
                {
                    EventDelegate.Add(slot.onClick, select.OnClick_UnselectCharacter);
                }
            }

            // The camp's buttons that open the unit list in its other modes.
            Hud("bt_coffin", () => UI_Control.Instance.UIOn_CharSelect(UI_CharSelectList.defCoffinMode));
            Hud("bt_breed", UI_Control.Instance.UIOn_Breed);
            Hud("bt_extractor", () => UI_Control.Instance.UIOn_CharSelect(UI_CharSelectList.defExtractorMode));

            new GameObject("Player") { tag = "Player" }.AddComponent<Player>();
            new GameObject("Respawn") { tag = "Respawn" };
            new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();

            void Hud(string name, EventDelegate.Callback open)
            {
                EventDelegate.Add(Child(ui, name).AddComponent<UIButton>().onClick, open);
            }

            // Picked units' slots: a tap gives the unit back.
            static void Slots(GameObject grid, int count)
            {
                for (int i = 0; i < count; i++)
                {
                    Child(grid, "slot").AddComponent<UIButton>();
                }
            }

            // Marks a row shows or hides: a sprite named after each.
            static void Badges(GameObject parent, params string[] names)
            {
                foreach (string name in names)
                {
                    parent.transform.Find(name).gameObject.AddComponent<UISprite>().spriteName = name;
                }
            }

            // A screen's tab bar: count tabs, each telling its index, with a new mark.
            static void Tabs(Transform screen, int count)
            {
                GameObject tabs = Child(screen.gameObject, "tabs");
                for (int i = 0; i < count; i++)
                {
                    GameObject tab = Child(tabs, i.ToString());
                    tab.AddComponent<ButtonHelper>().index = i;
                    GameObject mark = Child(tab, "icon_new");
                    mark.AddComponent<UISprite>().spriteName = "icon_new";
                    mark.SetActive(false);
                }
                tabs.AddComponent<UI_Tabs>();
            }

            // A prefab's children, in the order its screen's code reaches them by index.
            static void Children(GameObject parent, params string[] names)
            {
                foreach (string name in names)
                {
                    Child(parent, name);
                }
            }
        }

        /// <summary>
        /// The stage: the screen root (tagged "ui") with UI_Stage, the battle's Player (tagged "Player"),
        /// the field's spawn point and the camera.
        /// </summary>
        static void BuildStage()
        {
            new GameObject("UIRoot") { tag = "ui" }.AddComponent<UI_Stage>();
            new GameObject("Player") { tag = "Player" }.AddComponent<Player>();
            new GameObject("Respawn") { tag = "Respawn" };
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
