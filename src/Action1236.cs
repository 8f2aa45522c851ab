/*
 * Requests one page of colosseum rankings for a mode and decodes the reply. SendParameter writes
 * the mode index, start index and count, and DecodePackage reads three ints back under the same
 * keys. It then reads the player's own league, points and rank, followed by a count-prefixed list
 * of rank entries. GetResponseData returns the stored result, which stays null until a reply is
 * decoded.
 */
using UnityEngine;
using System.Collections.Generic;

using HFramework.Net;
using JalbeRa;

public class Action1236 : GameAction
{    
	ActionResult actionResult;
	
	public Action1236() : base(1236, VRecvUser.ResColosseumRankInfo)
	{}


	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
        if (actionParam == null)
            actionParam = new ActionParam();

        writer.writeInt32("ReqModeIndex", actionParam.Get("ReqModeIndex", 0));
        writer.writeInt32("ReqStartIndex", actionParam.Get("ReqStartIndex", 0));
        // Unset values fall back to defaults, so an empty or null param asks for 10 entries
        // starting at index 0 in mode 0.
        writer.writeInt32("ReqCount", actionParam.Get("ReqCount", 10));

	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["ReqModeIndex"] = reader.getInt();
		actionResult["ReqStartIndex"] = reader.getInt();
		actionResult["ReqCount"] = reader.getInt();

		// 내 정보
		actionResult["UserLeague"] = reader.getInt();
		actionResult["LeaguePoint"] = reader.getInt();
		actionResult["LeagueRank"] = reader.getInt();

		List<JalbeRa.VPacketColosseumRank> packList = new List<JalbeRa.VPacketColosseumRank>();
		// The entry count comes first. Each entry is wrapped in recordBegin/recordEnd, and its
		// fields must be read in exactly this order.
		int targetCount = reader.getInt();
		for ( int i = 0; i < targetCount; i ++ )
		{
			JalbeRa.VPacketColosseumRank rank = new JalbeRa.VPacketColosseumRank();
			reader.recordBegin();
			rank.uPlayerID = reader.getLong();
			rank.Nickname = reader.readString();
			rank.CountryFlag = reader.readString();
			rank.League = reader.getInt();
			rank.Point = reader.getInt();
			rank.Level = reader.getInt();
			rank.Intimacy = reader.getInt();

			string unitInfo = reader.readString();
			// Only the unit string is converted here, so EquipList and OptionList are not assigned
			// for these list entries.
			rank.UnitList = VPvPManager.Instance.GetConvertUnitPacket(unitInfo);
			rank.DefenceInfo = reader.readString();
			rank.SkinList = reader.readString();
			reader.recordEnd();
			packList.Add(rank);
		}

		actionResult["ColosseumRankList"] = packList;
	}



	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
