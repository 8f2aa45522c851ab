using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The shared message popup. A newer popup shows over the one shown, which shows again, with its own
/// buttons and actions, once the newer one is closed. OK runs onOk, Cancel (YESNO only) runs
/// onCancel; either closes the popup.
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
	readonly Stack<(ePopupType, string, System.Action, System.Action)> m_hidden = new Stack<(ePopupType, string, System.Action, System.Action)>();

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
		gameObject.SetActive(false);
	}

	public void StartPopup(ePopupType _type, string _msg, System.Action _onOk, System.Action _onCancel = null, string _title = "", string _okLabel = "", string _cancelLabel = "", string _etc = "")
	{
		if (gameObject.activeSelf)
		{
			m_hidden.Push((m_type, lbl_msg.text, m_onOk, m_onCancel));
		}
		m_type = _type;
		m_onOk = _onOk;
		m_onCancel = _onCancel;
		lbl_msg.text = _msg;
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
			(ePopupType type, string msg, System.Action onOk, System.Action onCancel) = m_hidden.Pop();
			StartPopup(type, msg, onOk, onCancel);
		}
		if (_action != null)
		{
			_action();
		}
	}
}
