/*
 * Queues display strings for the chat window. Incoming system events, player chat and channel
 * moves are formatted, enqueued, and then announced through OnRefresh so that a listener can drain
 * them with IsMsgAvail and PopMsg. Each receive method enqueues before raising its callbacks, so a
 * handler that drains the queue sees the new line.
 */
using System;
using System.Collections.Generic;
using HFramework;

public class ChatMsgStore : Singleton<ChatMsgStore>
{
    public Action OnRefresh;
    public Action OnChangeChannel;

    private Queue<string> msgQueue = new Queue<string>();
    public bool IsMsgAvail { get { return msgQueue.Count != 0; } }

    /// <summary>
    /// Dequeue throws on an empty queue, so callers check IsMsgAvail first, as the drain loop in
    /// UI_Chatting does.
    /// </summary>
    public string PopMsg() { return msgQueue.Dequeue(); }
    public void RecvSysMsg(string nickname, string msg, JalbeRa.eChatType chaType)
    {
        switch (chaType)
        {
            case JalbeRa.eChatType.System1:
                // For the first three system types, msg carries an asset id, and its localized
                // name comes from the id plus "_name": id 1001 gives the key "1001_name".
                int id = msg.ToInt();
                string key = id + "_name";
                msg = string.Format(Localization.Get("chat_get_character"), nickname, Localization.Get(key));
                msgQueue.Enqueue(msg);
                break;
            case JalbeRa.eChatType.System2:
                int id1 = msg.ToInt();
                string key1 = id1 + "_name";
                msg = string.Format(Localization.Get("chat_awakening_character"), nickname, Localization.Get(key1));
                msgQueue.Enqueue(msg);
                break;
            case JalbeRa.eChatType.System3:
                int id2 = msg.ToInt();
                string key2 = id2 + "_name";
                msg = string.Format(Localization.Get("chat_get_equip"), nickname, Localization.Get(key2));
                msgQueue.Enqueue(msg);
                break;
            case JalbeRa.eChatType.System4:
                var upgrade = MathUtils.ParseJson<JalbeRa.VPacketChatEquipUpgrade>(msg);

                string name = Localization.Get(upgrade.assetID + "_name");
                var item = GameAsset.AssetManager.Instance.item_Equip_Info.FindID(upgrade.assetID);

                // Grades 1 to 5 map to C, B, A, S and SS; any other value keeps the default C.
                string grade = "C";
                switch (item._equip_grade)
                {
                    case 1: grade = "C"; break;
                    case 2: grade = "B"; break;
                    case 3: grade = "A"; break;
                    case 4: grade = "S"; break;
                    case 5: grade = "SS"; break;
                }

                msg = string.Format(Localization.Get("chat_upgrade_equip"), nickname, name, grade, upgrade.upgradeCnt);
                msgQueue.Enqueue(msg);
                break;
        }

        // A type outside System1 to System4 enqueues nothing, yet the callbacks below still run
        // and the mini display receives the unformatted msg.
        if (OnRefresh != null)
        {
            OnRefresh();
        }

        UIRefreshManager.Instance.ShowChattingMini(msg);
    }

    public void RecvChatMsg(string nickname, string msg, int code)
    {
        // The gray nickname followed by " : " is the layout that UI_ChatList.GetNickname relies on
        // when it splits at the first colon.
        msg = string.Format("[c][808080]{0}[-][/c] : {1}", nickname, msg);

        msgQueue.Enqueue(msg);

        if (OnRefresh != null)
        {
            OnRefresh();
        }

        UIRefreshManager.Instance.ShowChattingMini(msg);
    }

    public void RecvChangeChannel(int chNo)
    {
        // Set before formatting so that the queued notice and the label refreshed through
        // OnChangeChannel both show the new number; unlike the other receive methods, this one
        // does not call ShowChattingMini.
        CurrentRoomNo = chNo;
        msgQueue.Enqueue(string.Format(Localization.Get("move_channel"), CurrentRoomNo));

        if (OnRefresh != null)
        {
            OnRefresh();
        }

        if (OnChangeChannel != null)
        {
            OnChangeChannel();
        }
    }

    public int CurrentRoomNo { get; set; }
}
