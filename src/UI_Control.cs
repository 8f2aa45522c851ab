using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens and closes the screens. The scene registers one record (BaseTwinUIData) per screen.
/// Opening marks it open, activates its object (its Awake runs the first time), runs the opener's
/// setter, then sends OnStartUI. Closing clears the mark first, so an OnCloseUI that closes the
/// screen again returns at once, then sends OnCloseUI and deactivates the object.
/// </summary>
public class UI_Control : HFramework.Singleton<UI_Control>
{
	Dictionary<eGUISetID, BaseTwinUIData> m_uiList = new Dictionary<eGUISetID, BaseTwinUIData>();

	/// <summary>The screen _trans (its root, which holds its script) is closed until opened.</summary>
	public void AddUI( eGUISetID _id, Transform _trans )
	{
		BaseTwinUIData data = new BaseTwinUIData(_id);
		data.transUI = _trans;
		data.transScript = _trans;
		data.onFuncName = "OnStartUI";
		data.offFuncName = "OnCloseUI";
		_trans.gameObject.SetActive(false);
		m_uiList[_id] = data;
	}

	/// <summary>Does nothing when the scene holds no such screen. With no _setup, the screen's own first state is set (GetDefaultSetup).</summary>
	public void OpenUI( eGUISetID _id, System.Action<Transform> _setup = null )
	{
		BaseTwinUIData data;
		if (m_uiList.TryGetValue(_id, out data) == false || data.transUI == null)
		{
			return;
		}
		data.bOpenUI = true;
		data.transUI.gameObject.SetActive(true);
		_setup = _setup ?? GetDefaultSetup(_id);
		if (_setup != null)
		{
			_setup(data.transScript);
		}
		data.transScript.SendMessage(data.onFuncName, SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// _bTween: close with the screen's transition (uiType); no screen has a tween, so the object
	/// goes at once either way.
	/// </summary>
	public void CloseUI( eGUISetID _id, bool _bTween = true )
	{
		BaseTwinUIData data;
		if (m_uiList.TryGetValue(_id, out data) == false || data.IsOpen() == false)
		{
			return;
		}
		data.bOpenUI = false;
		if (data.transUI == null)
		{
			return;
		}
		data.transScript.SendMessage(data.offFuncName, SendMessageOptions.DontRequireReceiver);
		data.transUI.gameObject.SetActive(false);
	}

	public void CloseAllUI()
	{
		foreach (eGUISetID id in new List<eGUISetID>(m_uiList.Keys))
		{
			CloseUI(id);
		}
	}

	/// <summary>A screen of a scene that has been left is not open.</summary>
	public bool IsOpenUI( eGUISetID _id )
	{
		BaseTwinUIData data;
		return m_uiList.TryGetValue(_id, out data) && data.transUI != null && data.IsOpen();
	}

	/// <summary>
	/// What the camp's button for a screen sets before the screen starts, when the opener sets
	/// nothing: the mail box opens on its first tab, loading the mail; the unit list picks the
	/// party.
	/// </summary>
	System.Action<Transform> GetDefaultSetup( eGUISetID _id )
	{
		switch (_id)
		{
			case eGUISetID.MailBox:
				return _trans => _trans.GetComponent<UI_MailBox>().SetTabIndex_Send(0);
			case eGUISetID.CharacterSelect:
				return _trans => _trans.GetComponent<UI_CharSelectList>().SetUIMode(UI_CharSelectList.defChaSelectMode);
		}
		return null;
	}

	/// <summary>The newbie guide before exploring; its go-on button runs _goWorld.</summary>
	public void UIOn_newbieGuide( System.Action _goWorld )
	{
		OpenUI(eGUISetID.Popup_newbieGuide, _trans => _trans.GetComponent<POPUP_newbieGuide>().Setup(_goWorld));
	}

	/// <summary>The party setup: the unit list in the mode _mode (UI_CharSelectList's, 0: picking the party).</summary>
	public void UIOn_CharSelect( int _mode = 0 )
	{
		OpenUI(eGUISetID.CharacterSelect, _trans => _trans.GetComponent<UI_CharSelectList>().SetUIMode(_mode));
	}

	public void UIOn_SoulSearch()
	{
		OpenUI(eGUISetID.SoulSearch);
	}

	/// <summary>
	/// Opens the popup of the gem-spending ranking's rewards, when the scene holds it (it is not in
	/// this build, so nothing takes _onClose).
	/// </summary>
	public void UIOn_ConsumedGemRankingReward( System.Action _onClose )
	{
		OpenUI(eGUISetID.Popup_ConsumedGemRankingReward);
	}

	SoundObj m_soundObj = new SoundObj();

	/// <summary>The screens' sound effects.</summary>
	public SoundObj GetSoundObj()
	{
		return m_soundObj;
	}

	/// <summary>The merchant NPC's shop on its tab _tab (0: the first).</summary>
	public void UIOn_Shop( int _tab )
	{
		OpenUI(eGUISetID.Shop, _trans => _trans.SendMessage("SetTabIndex", _tab, SendMessageOptions.DontRequireReceiver));
	}

	/// <summary>The wagon's auto settings.</summary>
	public void UIOn_WagonSetting()
	{
		OpenUI(eGUISetID.Popup_WagonSetting);
	}

	/// <summary>The member info of the unit _uID (the user's or a shop's).</summary>
	public void UIOn_MemberInfo( long _uID )
	{
		OpenUI(eGUISetID.MemberInfo, _trans => _trans.SendMessage("SetUniqID", _uID, SendMessageOptions.DontRequireReceiver));
	}

	/// <summary>Hides the NPC's short speech bubble (the screen root's SpeechSimple), shown while its shop is open.</summary>
	public void UIOff_SpeechSimple()
	{
		GameObject ui = GameObject.FindWithTag("ui");
		if (ui != null)
		{
			ui.transform.Find("SpeechSimple").gameObject.SetActive(false);
		}
	}

	/// <summary>The unit list feeding units to the main hero.</summary>
	public void UIOn_Breed()
	{
		UIOn_CharSelect(UI_CharSelectList.defBreedMode);
	}

	/// <summary>The merchant NPC's shop (not in this build: nothing opens).</summary>
	public void UIOn_Shop()
	{
		OpenUI(eGUISetID.Shop);
	}

	/// <summary>
	/// The revive popup (Popup_ImmediateRevive is not in this build; the common popup asks): yes
	/// lays the dead unit to rest in a coffin, _onRevive(_uID).
	/// </summary>
	public void UIOn_ImmediateRevive( long _uID, System.Action<long> _onRevive )
	{
		CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, Localization.Get("coffin_rest_ask"), () => _onRevive(_uID));
	}

	/// <summary>
	/// The resting unit's coffin popup (Popup_Coffin is not in this build; the common popup asks):
	/// yes buys its recovery at once with gems, and the unit list shows it recovered.
	/// </summary>
	public void UIOn_CoffinRecover( long _uID )
	{
		CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, Localization.Get("coffin_immediate_ask"), () =>
			VCoffinManager.Instance.ImmediateRecover(_uID, () =>
			{
				if (IsOpenUI(eGUISetID.CharacterSelect))
				{
					m_uiList[eGUISetID.CharacterSelect].transScript.SendMessage("RefreshUI");
				}
			}));
	}

	/// <summary>The explore-start popup: _msg with go (OK, which runs _onGo) and cancel.</summary>
	public void UIOn_ExploreStart( string _msg, System.Action _onGo )
	{
		CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, _msg, _onGo);
	}

	/// <summary>The cubes of the cleared zones, to open.</summary>
	public void UIOn_CubeReward()
	{
		OpenUI(eGUISetID.CubeReward);
	}
}
