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
            // The defence history: child 0 holds the list (0/0, the scroll view over the rows, 0/0/0)
            // and the empty-list notice (0/1), child 1 the day's claims. A row (the prefab) shows the
            // attacker's name and level (children 0, 1) before its named parts.
            UI_ColosseumBattleRecord record = Screen<UI_ColosseumBattleRecord>(ui, eGUISetID.Popup_ColosseumBattleRecord, t =>
            {
                t.GetChild(0).GetChild(0).gameObject.AddComponent<UIScrollView>();
                t.GetChild(1);
            });
            ((GameObject)typeof(UI_ColosseumBattleRecord).GetField("mBtnHistroyObj", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(record)).transform.GetChild(1);

            // The gem-spending event: children 0 (the gems spent, the time left), 1 (the user's rank)
            // and 3 (3/4, the title) come before set_reward (the tiers) and set_rank, whose 0/0/0
            // holds a slot for each of the ranking's ten places.
            Screen<UI_ConsumedGemRewardEvent>(ui, eGUISetID.ConsumedGemRewardEvent, t =>
            {
                t.GetChild(3);
                t.Find("set_reward");
                t.Find("set_rank").GetChild(0).GetChild(0).GetChild(0).GetChild(9);
            });

            // The pet screen: child 0 the pet (icon, exp items, level, the level-up button with its
            // price), child 1 the stamina (gauge, the two food buttons); the on/off switch.
            UI_PetUpgrade pet = Screen<UI_PetUpgrade>(ui, eGUISetID.PetUpgrade, t =>
            {
                GameObject info = Child(t.gameObject, "set_pet");
                Children(Child(info, "icon_pet"), "icon_on");
                Children(Child(info, "num_expItem"), "icon_item");
                Children(Child(info, "set_level"), "num_level", "txt_effect", "ef_levelUp");
                GameObject levelUp = Child(info, "bt_levelUp");
                Children(levelUp, "bg", "txt_levelUp");
                Children(Child(levelUp, "num_price"), "icon_item", "txt_remain");
                GameObject stamina = Child(t.gameObject, "set_stamina");
                Children(Child(Child(stamina, "set_gauge"), "bar"), "fg", "bg", "num_stamina");
                Children(stamina, "txt_stamina", "bt_food", "bt_bigFood");
                Children(Child(Child(t.gameObject, "set_onOff"), "bt_switch"), "knob");
                Children(t.Find("set_onOff").gameObject, "txt_onOff", "bg", "txt_state");
                Badges(t.Find("set_pet/icon_pet").gameObject, "icon_on");
                GameObject effect = t.Find("set_pet/set_level/ef_levelUp").gameObject;
                effect.AddComponent<UISprite>().spriteName = "ef_levelUp";
                effect.SetActive(false);
            });
            Wire(pet, "set_onOff/bt_switch", pet.OnClick_PetOnOff);
            Wire(pet, "set_pet/bt_levelUp", pet.OnClick_UseExpItem);
            Wire(pet, "set_stamina/bt_food", pet.OnClick_UseStaminaChargeItem);
            Wire(pet, "set_stamina/bt_bigFood", pet.OnClick_UseBigStaminaChargeItem);
            Wire(pet, "bt_wagonSetup", pet.OnClick_WagonSetupPopupOn);
            Wire(pet, "bt_close", () => UI_Control.Instance.CloseUI(eGUISetID.PetUpgrade));

            // The character market: child 0 the goods; a row: the portrait, its cost, the hired
            // mark, the name.
            UI_Market_Character market = Screen<UI_Market_Character>(ui, eGUISetID.Market_Character, t => Child(t.gameObject, "set_goods"));
            Children(market.bt_goods, "img_cha", "set_cost", "set_complete", "txt_title");
            Children(market.bt_goods.transform.Find("set_cost").gameObject, "num_cost");
            market.bt_goods.transform.Find("set_complete").gameObject.AddComponent<UISprite>().spriteName = "stamp_complete";
            Wire(market, "bt_close", () => UI_Control.Instance.CloseUI(eGUISetID.Market_Character));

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
            // The world map: child 0 the scroll view over the zones (0/0, the rows). A zone (the
            // prefab): its picture (child 0, with the centred mark), the lock, the level short, the
            // clear stamp, the cubes, the name and the difficulty.
            UI_World world = Screen<UI_World>(ui, eGUISetID.World, t => Child(Child(t.gameObject, "scroll"), "grid"));
            Children(world.bt_area, "img", "set_lock", "set_shortLv", "set_complete", "num_cube", "txt_title", "txt_grade");
            Child(world.bt_area.transform.Find("img").gameObject, "mark").AddComponent<UISprite>().spriteName = "icon_select";
            world.bt_area.transform.Find("set_lock").gameObject.AddComponent<UISprite>().spriteName = "icon_lock";
            world.bt_area.transform.Find("set_complete").gameObject.AddComponent<UISprite>().spriteName = "stamp_complete";
            Wire(world, "bt_modeSwap", world.ModeChange);
            Wire(world, "bt_cubeReward", world.OnClick_GoCubeReward);

            new GameObject("Respawn") { tag = "Respawn" }.AddComponent<Respawn>();
            new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>().gameObject.AddComponent<Cam_Move>();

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
        }

        /// <summary>
        /// The stage: the screen root (tagged "ui") with UI_Stage, the mini map (its point is the player's
        /// marker) and the Bachiri shop, the battle's Player (tagged "Player"), the field (Respawn) and the camera.
        /// </summary>
        static void BuildStage()
        {
            GameObject ui = new GameObject("UIRoot") { tag = "ui" };
            ui.AddComponent<UI_Stage>();
            Screen<UI_Map>(ui, eGUISetID.Map, t => Child(t.gameObject, "point").AddComponent<UISprite>().spriteName = "icon_player");

            // The Bachiri shop: child 0 the goods; a row: the icon (0/0), the name, the description,
            // the cost, the sold mark and the buy button.
            UI_Market_Bachiri shop = Screen<UI_Market_Bachiri>(ui, eGUISetID.Market_Item, t => Child(t.gameObject, "set_goods"));
            Child(Child(shop.bt_goods, "icon"), "img_icon");
            Children(shop.bt_goods, "txt_name", "txt_desc", "num_cost", "set_complete", "bt_buy");
            shop.bt_goods.transform.Find("set_complete").gameObject.AddComponent<UISprite>().spriteName = "stamp_complete";
            Wire(shop, "bt_close", () => UI_Control.Instance.CloseUI(eGUISetID.Market_Item));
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

        /// <summary>A prefab's children, in the order its screen's code reaches them by index.</summary>
        static void Children(GameObject parent, params string[] names)
        {
            foreach (string name in names)
            {
                Child(parent, name);
            }
        }
    }
}
