using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The shared message popup. A newer popup shows over the one shown, which shows again, with its own
/// buttons and actions, once the newer one is closed. OK runs onOk, Cancel (YESNO only) runs
/// onCancel; either closes the popup. OK shows the icon (bt_ok/icon) and label (bt_ok/lbl_ok) given with
/// the popup, such as a price, and neither when none is given.
/// </summary>
public class CommonPopupManager : MonoBehaviour
{
	public enum ePopupType { YESNO, CONFIRM, TOAST, ACTION }

	static CommonPopupManager s_instance = null;

	public UILabel lbl_msg;
	public UIButton bt_ok;
	public UIButton bt_cancel;

	System.Action m_onOk;
	System.Action m_onCancel;
	ePopupType m_type;
	UISprite m_okIcon;
	UILabel m_okText;
	readonly Stack<(ePopupType, string, System.Action, System.Action, string, string)> m_hidden = new Stack<(ePopupType, string, System.Action, System.Action, string, string)>();

	public static CommonPopupManager Instance
	{
		get
		{
			if (s_instance == null)
			{
				GameObject go = new GameObject("CommonPopup");
				DontDestroyOnLoad(go);
				s_instance = go.AddComponent<CommonPopupManager>();
			}
			return s_instance;
		}
	}

	void Awake()
	{
		EventDelegate.Add(bt_ok.onClick, OnClick_Ok);
		EventDelegate.Add(bt_cancel.onClick, OnClick_Cancel);
		m_okIcon = bt_ok.transform.Find("icon").GetComponent<UISprite>();
		m_okText = bt_ok.transform.Find("lbl_ok").GetComponent<UILabel>();
		gameObject.SetActive(false);
	}

	public void StartPopup(ePopupType _type, string _msg, System.Action _onOk, System.Action _onCancel = null, string _okIcon = "", string _okText = "", string _cancelLabel = "", string _etc = "")
	{
		if (gameObject.activeSelf)
		{
			m_hidden.Push((m_type, lbl_msg.text, m_onOk, m_onCancel, m_okIcon.spriteName, m_okText.text));
		}
		m_type = _type;
		m_onOk = _onOk;
		m_onCancel = _onCancel;
		lbl_msg.text = _msg;
		m_okIcon.spriteName = _okIcon;
		m_okIcon.gameObject.SetActive(!string.IsNullOrEmpty(_okIcon));
		m_okText.text = _okText;
		m_okText.gameObject.SetActive(!string.IsNullOrEmpty(_okText));
		gameObject.SetActive(true);
		bt_cancel.gameObject.SetActive(_type == ePopupType.YESNO);
	}

	public void SimpleError(string _key)
	{
		StartPopup(ePopupType.CONFIRM, Localization.Get(_key), null);
	}

	void OnClick_Ok()
	{
		Close(m_onOk);
	}

	void OnClick_Cancel()
	{
		Close(m_onCancel);
	}

	void Close(System.Action _action)
	{
		gameObject.SetActive(false);
		m_onOk = null;
		m_onCancel = null;
		if (m_hidden.Count > 0)
		{
			(ePopupType type, string msg, System.Action onOk, System.Action onCancel, string okIcon, string okText) = m_hidden.Pop();
			StartPopup(type, msg, onOk, onCancel, okIcon, okText);
		}
		if (_action != null)
		{
			_action();
		}
	}
}
