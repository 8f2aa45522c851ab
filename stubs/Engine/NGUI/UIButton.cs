// Stands in for NGUI's EventDelegate, UIButton, UIInput and UICamera (which sends the taps).
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback mCallback;

    public EventDelegate(Callback call) { mCallback = call; }


    public bool Execute()
    {
        if (mCallback == null) return false;
        mCallback();
        return true;
    }

    /// <summary>Adds the callback unless the list already holds it.</summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        foreach (EventDelegate d in list)
            if (d != null && d.mCallback == callback) return d;
        var ed = new EventDelegate(callback);
        list.Add(ed);
        return ed;
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        list.Clear();
        return Add(list, callback);
    }

    /// <summary>Runs each delegate in order; the list may change while it runs.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            if (del != null)
            {
                del.Execute();
                if (i >= list.Count) break;
                if (list[i] != del) continue;
            }
            ++i;
        }
    }
}

public class UIButton : MonoBehaviour
{
    /// <summary>The button whose onClick is running.</summary>
    public static UIButton current;
    public List<EventDelegate> onClick = new List<EventDelegate>();
    bool mIsEnabled = true;

    public bool isEnabled { get { return enabled && mIsEnabled; } set { mIsEnabled = value; } }

    /// <summary>The tap message (EngineHost.Click sends it).</summary>
    void OnClick()
    {
        if (!isEnabled) return;
        current = this;
        try { EventDelegate.Execute(onClick); }
        finally { current = null; }
    }
}

public class UIInput : MonoBehaviour
{
    /// <summary>The input whose onSubmit is running.</summary>
    public static UIInput current;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    string mValue = "";

    /// <summary>The label that shows the value: the first one on this object or under it.</summary>
    public UILabel label { get { UILabel[] l = GetComponentsInChildren<UILabel>(true); return l.Length > 0 ? l[0] : null; } }

    public string value
    {
        get { return mValue; }
        set
        {
            mValue = value ?? "";
            if (label != null) label.text = mValue;
        }
    }

    public void Submit()
    {
        current = this;
        try { EventDelegate.Execute(onSubmit); }
        finally { current = null; }
    }
}

/// <summary>Sends the player's taps and typing to the objects (EngineHost.Click, Type), unless told to ignore them.</summary>
public class UICamera : MonoBehaviour
{
    public static bool ignoreAllEvents;
    /// <summary>The camera that sees the event: the main camera.</summary>
    public static Camera currentCamera { get { return Camera.main; } }
}
