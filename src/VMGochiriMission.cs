/*
 * Keeps the latest mission packet from the server and answers UI queries about it. The packet is
 * replaced by ChangePacketData or by the reward response in SendRequestMissionReward, and each
 * replacement triggers a UI refresh; ClearData drops it. Mission text and reward names come from
 * the gochiri_Mission asset table, matched either by the packet's asset ID or by a level index.
 */
using System;
using UnityEngine;
using HFramework;
using HFramework.Net;
using GameAsset;
using JalbeRa;
using VNetwork;
public class VMGochiriMission : Singleton<VMGochiriMission>
{
	VPacketGochiriMission gochiriMissionPacket = null;

	public bool IsUIOn { get; set; }

	/*--------------------------------------------------------------------
	 *
	 *		초기화 함수
	 *
	 ---------------------------------------------------------------------*/
	public void ClearData()
	{
		gochiriMissionPacket = null;
	}

	public bool IsUseableGochiriMission()
	{
		// Usable only when the config switch is not 0, a packet exists, its level does not exceed
		// the mission asset count, the nation code is KOR and the reward state is not 2.
		int missionOn = ObjectExtend.ToInt(Singleton<VGConfig>.Instance.Get("GochiriMisionOn", 1));
		if (missionOn == 0) { return false; }

		if (gochiriMissionPacket == null) { return false; }
		if (gochiriMissionPacket.Level > GetMaxMissionListCount()) { return false; }

		// Error처리
		if (VNetManager.Instance.GetNationCode() != (int)Localization.eNationCode.KOR ||
		   gochiriMissionPacket.RewardState == 2) 
		{ return false; }
		
		return true;
	}

	public void ChangePacketData(VPacketGochiriMission newPacketData)
	{
		gochiriMissionPacket = newPacketData;
		UIRefreshManager.Instance.RefreshGochiriMission();
	}

	public void ResetPacketData(Action successCallBack = null)
	{
		ActionParam param = new ActionParam();
		// Sends the load request with empty parameters; the callback only runs the caller's action
		// and does not touch the stored packet here.
		SendAction.SendTcp(defActionType.Load_GochiriMission, param, true, (net) =>
		{
			if (successCallBack != null)
				successCallBack();
		});
	}

	public void SendRequestMissionReward(Action successCallBack = null)
	{
		var asset = Singleton<AssetManager>.Instance.gochiri_Mission.Find(m => m.GetAssetID() == gochiriMissionPacket.AssetID);

		if (asset == null)
			return;

		// 인벤공간 체크
		switch (asset._reward_type)
		{
			// Only ITEM rewards check space: one free slot is required, otherwise an
			// inventory-full error is shown and nothing is sent.
			case "ITEM":
			if (Singleton<VItemManager>.Instance.IsMaxInventory(1))
			{
				CommonPopupManager.Instance.SimpleError(Localization.Get("error_invenFull", true));
				return;
			}
			break;
		}


		CUserRewardPacket pt = new CUserRewardPacket();
		pt.reqType = (int)CUserRewardPacket.TYPE.REQUEST_GOCHIRI_MISSION_REWARD;

		Singleton<VRewardManager>.Instance.SendRequest(pt, (netPackage)=> {
			// The response carries the reward packet as a JSON string under RewardJson, and its
			// resultStr1 holds the updated mission packet as JSON; the caller's callback runs
			// before the UI refresh.
			var body = netPackage.GetResponseData();
			var resultPacketJson = body.Get<string>("RewardJson");
			CUserRewardPacket resultPacket = MathUtils.ParseJson<CUserRewardPacket>(resultPacketJson);
			VPacketGochiriMission packet = MathUtils.ParseJson<VPacketGochiriMission>(resultPacket.resultStr1);

			gochiriMissionPacket = packet;

			if (successCallBack != null)
				successCallBack();

			UIRefreshManager.Instance.RefreshGochiriMission();
        }, null, 1);
	}

	public string GetMissionRequireText(int curLevel)
	{
		var asset = GetAssetFromIndex(curLevel);
		string s = Localization.Get(asset.ID + "_achieve_desc", true);

		string value = string.Empty;
		string result = string.Empty;

		// Example: with require value 5, a description "Clear {0} times" becomes "Clear
		// [c][00ff00]5[-][/c] times"; a {zone_name} placeholder is instead filled with the zone's
		// tile set name and difficulty, and a description with neither returns an empty string.
		if(s.Contains("{0}"))
		{
			value = string.Format("[c][00ff00]{0}[-][/c]", asset._require_value);
			result = string.Format(s, value);
		}
		else if (s.Contains("{zone_name}"))
		{
			s = s.Replace("{zone_name}", "{0}");
			
			var zoneAsset = Singleton<AssetManager>.Instance.zoneInfo.Find(m => m._zone == asset._require_value);

			value = "[c][00ff00]" + Localization.Get("Tile_Set_Name_"+zoneAsset._tile_set, true) + "[-][/c] [" + Localization.Get(zoneAsset._difficulty_name, true) + "]";

			result = string.Format(s, value);
		}

		return result;
	}

	public string GetRewardItemName()
	{
		if (gochiriMissionPacket == null)
			return string.Empty;

		var asset = Singleton<AssetManager>.Instance.gochiri_Mission.Find(m => m.GetAssetID() == gochiriMissionPacket.AssetID);

		if (asset == null)
			return string.Empty;

		return Singleton<VRewardManager>.Instance.GetName(asset._reward_type, asset._reward_strID);
	}

	public GameAsset.T_Achievement_Gochiri_Mission GetAssetFromIndex(int index)
	{
		return Singleton<AssetManager>.Instance.gochiri_Mission.Find(m => m.GetIndex() == index);
	}

	public int GetMaxMissionListCount()
	{
		return Singleton<AssetManager>.Instance.gochiri_Mission.GetCount();
	}

	public int GetMissionListCount()
	{
		// Caps the level at the asset count, e.g. level 12 with 10 mission assets gives 10.
		if(GetLevel() > Singleton<AssetManager>.Instance.gochiri_Mission.GetCount())
			return Singleton<AssetManager>.Instance.gochiri_Mission.GetCount();

		return GetLevel();
	}

	public int GetAssetID()
	{
		if (gochiriMissionPacket == null)
			return 0;

		return gochiriMissionPacket.AssetID;
	}

	public int GetLevel()
	{
		if (gochiriMissionPacket == null)
			return 0;

		return gochiriMissionPacket.Level;
	}

	public int GetAchieveProgress()
	{
		if (gochiriMissionPacket == null)
			return 0;

		return gochiriMissionPacket.Achieve;
	}

	// 0 completablety 1 complete 2 popColleted
	public int GetRewardState()
	{
		// Without a packet this reports 2, the state IsUseableGochiriMission rejects.
		if (gochiriMissionPacket == null)
			return 2;

		return gochiriMissionPacket.RewardState;
	}
}
