/*
 * Shows chat history in a recycling NGUI scroll list. Each incoming string is wrapped to the label
 * width, split into lines and appended to a static line list, which the wrap content binds to rows
 * through SetTextBoxData. A leading "|code|" segment becomes a flag sprite on the message's first
 * line. The list starts padded with blank lines that real lines replace, and it is trimmed from
 * the front.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using HPacketModel;
using JalbeRa;

public class UI_ChatList : MonoBehaviour
{
    private class ChatLineInfo
    {
        public string flagCode;
        public string text;
    }

    /// <summary>
    /// Static, so the history survives when this component is destroyed and recreated; Awake pads
    /// it only while it is empty.
    /// </summary>
    private static List<ChatLineInfo> chatList = new List<ChatLineInfo>();

    public GameObject textBox;

    private UILabel textLabel;
    private UIScrollView myScrollView;
    private UIWrapContent myWrapContent;

    public int paragraphHistory = 150;

    private int scrollViewSize = 400;

    public bool isValid { get { return (textLabel != null && textLabel.ambigiousFont != null); } }

    public void Clear() { UpdateVisibleText(true); }

    private void Awake()
    {
        myScrollView = transform.GetChild(0).GetComponent<UIScrollView>();
        myWrapContent = transform.GetChild(0).GetChild(0).GetComponent<UIWrapContent>();

        for (int i = 0; i < 20; ++i)
        {
            Transform t = NGUITools.AddChild(myWrapContent.gameObject, textBox).transform;
        }

        scrollViewSize = (int)myScrollView.GetComponent<UIPanel>().baseClipRegion.w;
        // This is the number of blank lines needed to fill the clip height, plus one: a 400-high
        // clip with 40-high items gives 11.
        int count = (scrollViewSize / myWrapContent.itemSize) + 1;

        if (chatList.Count == 0)
        {
            for (int i = 0; i < count; ++i)
            {
                chatList.Add(new ChatLineInfo()
                {
                    flagCode = string.Empty,
                    text = string.Empty,
                });
            }
        }

        textLabel = myWrapContent.transform.GetChild(0).GetChild(0).GetComponent<UILabel>();
        myScrollView.SetDragAmount(0, 0, false);
        myWrapContent.InitScroll();
        myWrapContent.SetMaxIndex(chatList.Count);
        myWrapContent.onInitializeItem = SetTextBoxData;
        myWrapContent.StartScroll(false);
    }

    public void SetTextBoxData(GameObject go, int wrapIndex, int realIndex)
    {
        if (realIndex < myWrapContent.maxIndex + 1 && realIndex > -1)
        {
            go.gameObject.SetActive(true);

            ChatLineInfo chatInfo = chatList[realIndex];
            UILabel label = go.transform.GetChild(0).GetComponent<UILabel>();
            UISprite flagSpirte = go.transform.GetChild(1).GetComponent<UISprite>();
            label.text = chatInfo.text;

            // A code with no sprite in the atlas falls back to "glb"; an empty code clears the
            // sprite.
            if (!string.IsNullOrEmpty(chatInfo.flagCode))
            {
                if (flagSpirte.atlas.GetSprite(chatInfo.flagCode) == null)
                {
                    flagSpirte.spriteName = "glb";
                }
                else
                {
                    flagSpirte.spriteName = chatInfo.flagCode;
                }
            }
            else
            {
                flagSpirte.spriteName = string.Empty;
            }
        }
        else
        {
            go.gameObject.SetActive(false);
        }
    }

    public void Add(string text) { Add(text, true); }
    protected void Add(string text, bool updateVisible)
    {
        textLabel.UpdateNGUIText();
        // The huge heights stop WrapText from cutting text off by height, so a message is broken
        // only by width.
        NGUIText.rectHeight = 1000000;
        NGUIText.regionHeight = 1000000;

        string countryCode = string.Empty;
        if (!string.IsNullOrEmpty(text))
        {
            countryCode = GetCountryCodeAndChangeText(ref text);
        }

        string warp;
        NGUIText.WrapText(text, out warp, false, true);
        var lines = warp.Split('\n');

        if (lines == null || lines.Length == 0)
        {
            return;
        }

        for (int i = 0; i < lines.Length; ++i)
        {
            AddTextToChatList(countryCode, lines[i]);
            // Only the first wrapped line of a message carries the flag.
            countryCode = string.Empty;
        }

        // A message whose nickname part contains the local player's nickname snaps the view to the
        // end; other messages keep the current scroll position.
        if (GetNickname(text).Contains(VUserManager.Instance.GetNickName()))
        {
            UpdateVisibleText(true);
        }
        else
        {
            UpdateVisibleText(false);
        }
    }

    private void AddTextToChatList(string countryCode, string text)
    {
        // A blank leading entry is padding from Awake, so one is dropped for each added line until
        // real lines fill the view.
        if (chatList[0].text == string.Empty)
        {
            chatList.RemoveAt(0);
        }

        // The check runs before the add, so the list can reach paragraphHistory + 1 entries: with
        // 150, it trims 151 entries to 150 and then adds back to 151.
        if (chatList.Count > paragraphHistory)
        {
            chatList.RemoveAt(0);
        }

        chatList.Add(new ChatLineInfo()
        {
            flagCode = countryCode,
            text = text,
        });
    }

    public static string GetCountryCodeAndChangeText(ref string originText)
    {
        // This needs at least two '|' characters. For "nick : |kr|hi" the parts are "nick : ",
        // "kr" and "hi"; the text becomes two full-width spaces plus "nick : hi", which leaves
        // room for the flag, and "kr" is returned. A "||" segment yields "unknown".
        string[] splitTextByFlagCode = originText.Split('|');

        if (splitTextByFlagCode.Length > 2)
        {
            string flagCode = string.Format("|{0}|", splitTextByFlagCode[1]);
            originText = originText.Replace(flagCode, string.Empty);
            originText = string.Format("　　{0}", originText);

            if (string.IsNullOrEmpty(splitTextByFlagCode[1]))
            {
                return "unknown";
            }
            else
            {
                return splitTextByFlagCode[1];
            }

        }

        return string.Empty;
    }

    public string GetNickname(string originText)
    {
        // Returns the text before the first ':', or an empty string when there is no colon.
        string[] splitText = originText.Split(':');

        if (splitText.Length > 1)
        {
            return splitText[0];
        }

        return string.Empty;
    }

    public void ResetScroll()
    {
        myWrapContent.StartScroll(false);
        Vector3 dest = new Vector3(myScrollView.transform.localPosition.x, -185, 0);
        myScrollView.MoveTarget(dest - new Vector3(0, myWrapContent.itemSize * .5f, 0));

        SpringPanel.Begin(myScrollView.gameObject, dest, 28f);
    }

    protected void UpdateVisibleText(bool resetScroll)
    {
        // Nothing happens until the row label and its font exist; stored lines are never removed
        // here, so Clear only refreshes and rewinds the view.
        if (isValid)
        {
            myWrapContent.SetMaxIndex(chatList.Count);

            if (resetScroll)
            {
                ResetScroll();
            }
            else
            {
                myWrapContent.StartScroll(true);
            }
        }
    }
}
