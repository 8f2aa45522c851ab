using System.Collections.Generic;
using HFramework;
using JalbeRa;
using UnityEngine;

/// <summary>
/// What the camp's screens show of state kept elsewhere, refreshed when that state changes.
/// </summary>
public class UIRefreshManager : Singleton<UIRefreshManager>
{
	/// <summary>Whether the camp shows the Gochiri mission.</summary>
	public bool isGochiriMissionOn { get; private set; }

	public void RefreshGochiriMission()
	{
		isGochiriMissionOn = VMGochiriMission.Instance.IsUseableGochiriMission();
	}

	/// <summary>The newest chat line, in the camp's mini chat, its country marker taken out as the chat list does.</summary>
	public void ShowChattingMini( string _msg )
	{
		GameObject ui = GameObject.FindWithTag("ui");
		if (ui != null)
		{
			UI_ChatList.GetCountryCodeAndChangeText(ref _msg);
			ui.transform.Find("bt_chat/txt_chat").GetComponent<UILabel>().text = _msg;
		}
	}

	/// <summary>Whether an achievement's or a daily mission's reward is there to receive (the event board's new marks).</summary>
	public bool HasNewAchive { get; set; }
	public bool hasNewMission { get; set; }

	/// <summary>The new marks, from the achievements and daily missions as last loaded.</summary>
	public void ShowNewIcon_Achieve()
	{
		HasNewAchive = HasReward(1);
		hasNewMission = HasReward(2);
	}

	static bool HasReward( int _type )
	{
		List<VPacketAchieveInfo> list = VUserManager.Instance.GetAcheiveInfoList(_type);
		return list != null && list.Exists(m => m.RewardType == 1);
	}

	/// <summary>The "new" mark on the camp's event button.</summary>
	public void ShowNewIcon_Event( bool _on )
	{
		GameObject ui = GameObject.FindWithTag("ui");
		if (ui != null)
		{
			ui.transform.Find("bt_event/icon_new").gameObject.SetActive(_on);
		}
	}

	/// <summary>The picture of the field's map that the mini map shows.</summary>
	public Texture GetMiniMapTex()
	{
		return Resources.Load<Texture>("MiniMap");
	}

	/// <summary>Whether the stage's party moves on by itself (the wagon pulls it), as the stage's auto button sets.</summary>
	public bool isAutoPlay { get; private set; }

	public void OnClick_PlayerAutoStart()
	{
		isAutoPlay = true;
	}

	/// <summary>The stage's pet marks (set_pet): each pet in use shows with its stamina.</summary>
	public void RefreshPetInfo()
	{
		GameObject ui = GameObject.FindWithTag("ui");
		if (ui == null)
		{
			return;
		}
		foreach (int petType in new int[] { PetType.Dino, PetType.Hoochiri })
		{
			Transform mark = ui.transform.Find("set_pet/" + VMPet.Instance.GetPetIconSpriteName(petType));
			mark.gameObject.SetActive(VMPet.Instance.GetIsPetUse(petType));
			mark.GetComponent<UILabel>().text = string.Format("{0} / {1}", VMPet.Instance.GetPetCurStamina(petType), VMPet.Instance.GetPetMaxStamina(petType));
		}
	}
}
