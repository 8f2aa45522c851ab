/*
 * Fetches one ranked player's details for a colosseum mode. SendParameter writes the mode index
 * and a 64-bit player id. DecodePackage reads the mode, player id and rank, then a single rank
 * entry whose unit, equip and option strings are converted through VPvPManager. GetResponseData
 * returns the stored result.
 */
using UnityEngine;

using HFramework.Net;
using JalbeRa;

public class Action1237 : GameAction
{    
	ActionResult actionResult;
	
	public Action1237() : base(1237, VRecvUser.ResColosseumRankUserInfo)
	{}


	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
        if (actionParam == null)
            actionParam = new ActionParam();

        writer.writeInt32("ReqModeIndex", actionParam.Get("ReqModeIndex", 0));
        // The (long) cast makes Get yield a long, matching the 64-bit write.
        writer.writeInt64("ReqPlayerID", actionParam.Get("ReqPlayerID", (long)0));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["ReqModeIndex"] = reader.getInt();
		actionResult["ReqPlayerID"] = reader.getLong();
		actionResult["TargetRank"] = reader.getInt();

		JalbeRa.VPacketColosseumRank rank = new JalbeRa.VPacketColosseumRank();
		// This single entry is read positionally without recordBegin/recordEnd, unlike entries in
		// the ranking list.
		rank.uPlayerID = reader.getLong();
		rank.Nickname = reader.readString();
		rank.CountryFlag = reader.readString();
		rank.League = reader.getInt();
		rank.Point = reader.getInt();
		rank.Level = reader.getInt();
		rank.Intimacy = reader.getInt();
		
		string unitInfo = reader.readString();
		rank.UnitList = VPvPManager.Instance.GetConvertUnitPacket(unitInfo);

		string equipInfo = reader.readString();
		rank.EquipList = VPvPManager.Instance.GetConvertEquipPacket(equipInfo);
		string optionInfo = reader.readString();
		rank.OptionList = VPvPManager.Instance.GetConvertOptionPacket(optionInfo);

		rank.DefenceInfo = reader.readString();
		rank.SkinList = reader.readString();

		actionResult["ColosseumRankUserInfo"] = rank;
	}




	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
