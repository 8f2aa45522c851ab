/*
 * Drives the chat window. On open, it registers with ChatMsgStore, drains every queued line into
 * the UI_ChatList and shows the current channel; on close, it unhooks, so lines wait in the queue
 * until the next open. Typed text is throttled, stripped of NGUI markup, optionally prefixed with
 * the player's country code and sent over the network; it is not added to the list here. Channel
 * changes are requested from a popup and clamped to a byte range.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using HNetwork;
using UnityEngine;
using HPacketModel;
using JalbeRa;
using HFramework;
using HFramework.Net;

public class UI_Chatting : MonoBehaviour
{
    private Transform changeChannelPopup;
    private Transform set_changeCh;
    private UILabel channelLabel;

    private UILabel inputLabel;
    private UIInput inputComp;
    private UILabel inputChannel;

    private UI_ChatList chatList;

    private bool isFlagOn = false;

    private WaitForSeconds wait;
    private StringBuilder sb = new StringBuilder();

    private void Awake()
    {
        Transform root = transform;
        changeChannelPopup = root.GetChild(4);
        channelLabel = root.Find("bt_channel").GetChild(0).GetComponent<UILabel>();

        inputLabel = root.GetChild(0).GetChild(0).GetComponent<UILabel>();
        inputComp = root.GetChild(0).GetComponent<UIInput>();


        set_changeCh = root.Find("set_changeCh");
        inputChannel = set_changeCh.GetChild(1).GetComponent<UILabel>();

        // This is the minimum number of seconds between sends, read from config with a default of
        // 1; one WaitForSeconds is reused by every ChatDelay run.
        int delay = VGConfig.Instance.GetInt("CHATDELAY",1);
        wait = new WaitForSeconds(delay);

        chatList = transform.Find("set_text_scrollSet").GetComponent<UI_ChatList>();
    }

    private bool enableChat = true;

    public void OnStartUI()
    {
        ChatMsgStore.Instance.OnRefresh = ReqPopAllMsg;
        ChatMsgStore.Instance.OnChangeChannel = ChangeChannelLabel;
        ReqPopAllMsg();
        ChangeChannelLabel();

        Vector3 v = transform.position;
        v.x = 0;
        v.y = 20;

        set_changeCh.position = v;

        chatList.ResetScroll();

        // Country flags are added to outgoing text only when this config value equals 1.
        isFlagOn = VGConfig.Instance.Get("SHOW_FRAG_ON_CHAT", 0).ToInt() == 1 ? true : false;
    }

    public void OnCloseUI()
    {
        ChatMsgStore.Instance.OnRefresh = null;
        ChatMsgStore.Instance.OnChangeChannel = null;
    }

    public void CloseUI()
    {
        UI_Control.Instance.CloseUI(eGUISetID.Chatting);
    }

    private void ReqPopAllMsg()
    {
        // NGUIText settings are static and shared, so the tint is reset before UI_ChatList.Add
        // wraps each line.
        NGUIText.tint = Color.white;

        while (ChatMsgStore.Instance.IsMsgAvail)
        {
            string text = ChatMsgStore.Instance.PopMsg();
            chatList.Add(text);
        }
    }

    public void ChangeChannelLabel()
    {
        channelLabel.text = Localization.Get("Channel") + " " + ChatMsgStore.Instance.CurrentRoomNo.ToString();
    }

    private string WrapTextInCountryCode(string originalText)
    {
        // Builds "|code|text", the form that UI_ChatList.GetCountryCodeAndChangeText turns back
        // into a flag.
        sb.Remove(0, sb.Length);
        sb.Append("|");
        sb.Append(VUserManager.Instance.GetCountryCode());
        sb.Append("|");
        sb.Append(originalText);

        return sb.ToString();
    }

    public void OnClick_ChangeChannelOpen()
    {
        changeChannelPopup.gameObject.SetActive(true);
    }

    public void OnClick_ChangeChannelConfirm()
    {
        int int_Channel = inputChannel.text.ToInt();
        byte channel = 0;
        // Clamps the value to 1..254 before the byte cast: 300 becomes 254, and 0 or less becomes
        // 1.
        if (int_Channel >= 255)
        {
            int_Channel = 254;
        }
        else if (int_Channel <= 0)
        {
            int_Channel = 1;
        }

        channel = (byte)int_Channel;
        TNetPacket<NetChat>.Instance.joinRoom(channel);
        // CurrentRoomNo changes only in RecvChangeChannel, so this shows the old number until
        // OnChangeChannel refreshes the label.
        ChangeChannelLabel();

        changeChannelPopup.gameObject.SetActive(false);
    }

    public void OnToggle_PublicFilter()
    {
    }

    public void OnClick_CloseChangeChannel()
    {
        changeChannelPopup.gameObject.SetActive(false);
    }

    public void OnSummit_Text()
    {
        if (!enableChat)
        {
            return;
        }

        // The send lock is taken before the text is checked, so even an empty submission starts
        // the delay.
        enableChat = false;

        StartCoroutine( ChatDelay() );

        string text = inputLabel.text;

        string[] matchingTag = { "[b]", "[c]", "\n", "[-]", "[i]", "[u]", "[s]", "[sub]", "[sup]" };
        string[] match = text.Split(matchingTag, System.StringSplitOptions.None);

        sb.Remove(0, sb.Length);
        sb.Append(text);

        // Removes every listed tag and newline from the text; afterwards, the first [RRGGBB] or
        // [RRGGBBAA] tag that the regex finds is removed as well.
        for (int i = 0; i < matchingTag.Length; ++i)
        {
            sb.Replace(matchingTag[i], string.Empty);
        }

        Match m = Regex.Match(sb.ToString(), @"\[[a-fA-F0-9]{6,8}\]");
        if (m.Success)
        {
            sb.Replace(m.Value, string.Empty);
        }
        text = sb.ToString();

        inputLabel.text = string.Empty;
        inputComp.value = string.Empty;

        if (text.Length <= 0)
            return;

        // Wrapping happens after stripping because the '|' markers are not among the removed tags.
        if (isFlagOn)
        {
            text = WrapTextInCountryCode(text);
        }

        TNetPacket<NetChat>.Instance.sendChat(eChatType.Chat, text);
    }

    private IEnumerator ChatDelay()
    {
        yield return wait;
        enableChat = true;
    }
}
