using UnityEngine;
using System;
using System.Collections.Generic;

using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the arena screen: sends a request type and decodes the player's season record plus a list
/// of opponents with their teams.
/// </summary>
public class Action1235 : GameAction
{    
	ActionResult actionResult;
	
	public Action1235() : base(1235, VRecvUser.ResLoadColosseumUI)
	{}


    // 클라이언트에서 서버로 보내는 파라미터 정보
    // 파라미터는 모든 Action에서 Header 부분을 제외한 순수한 데이터 정보만 보낸다.
	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
        // A missing parameter set is replaced by an empty one, so ReqType is sent as 0 instead of
        // failing.
        if (actionParam == null)
            actionParam = new ActionParam();

        writer.writeInt32("ReqType", actionParam.Get("ReqType", 0));

	}



    // 서버로부터 받은 패킷을 Decode해서 Action 단위로 넘어온 결과 값의 전체 패킷 정보는 서버와 약속된 패킷 포멧 형태로 받아지게 된다.
    // 이 전체 패킷 포멧의 정보를 GetResponseData 함수에서 사용하기 쉬운 형태로 변환해서 넘겨준다.
	// 넘어온 결과 string이 여러개더라도 Dictionary 를 이용하여 Key=string 값으로 나누어서 받아볼 수 있다.
	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		// Fields are read in the exact order the server writes them; reordering or skipping any
		// read shifts every later value.
		actionResult["ReqType"] = reader.getInt();

		JalbeRa.VPacketColosseumRecord recordInfo = new JalbeRa.VPacketColosseumRecord();
		recordInfo.RoundID = reader.getInt();
		recordInfo.ModeIndex = reader.getInt();
		recordInfo.League = reader.getInt();
		recordInfo.Point = reader.getInt();
		// UpdateDate is the only 64-bit field in the record; reading it as an int would misalign
		// the rest.
		recordInfo.UpdateDate = reader.getLong();
		recordInfo.Rank = reader.getInt();
		recordInfo.PrevRank = reader.getInt();
		recordInfo.RewardLeague = reader.getInt();
		actionResult["RecordInfo"] = recordInfo;

		List<JalbeRa.VPacketColosseumRank> packList = new List<JalbeRa.VPacketColosseumRank>();
		// A count of zero or less leaves TargetUserList as an empty list, never null.
		int targetCount = reader.getInt();
		for ( int i = 0; i < targetCount; i ++ )
		{
			JalbeRa.VPacketColosseumRank rank = new JalbeRa.VPacketColosseumRank();
			// Each opponent is wrapped in a record block; the reads between recordBegin and
			// recordEnd must match the server's per-opponent layout.
			reader.recordBegin();
			rank.uPlayerID = reader.getLong();
			rank.Nickname = reader.readString();
			rank.CountryFlag = reader.readString();
			rank.League = reader.getInt();
			rank.Point = reader.getInt();
			rank.Level = reader.getInt();
			rank.Intimacy = reader.getInt();
			string unitInfo = reader.readString();
			// Unit, equipment and option data arrive as strings and are converted here, while
			// DefenceInfo and SkinList stay raw strings.
			rank.UnitList = VMColosseum.Instance.GetConvertUnitPacket(unitInfo);
			string equipInfo = reader.readString();
			rank.EquipList = VMColosseum.Instance.GetConvertEquipPacket(equipInfo);
			string optionInfo = reader.readString();
			rank.OptionList = VMColosseum.Instance.GetConvertOptionPacket(optionInfo);
			rank.DefenceInfo = reader.readString();
			rank.SkinList = reader.readString();
			reader.recordEnd();
			packList.Add(rank);
		}

		actionResult["TargetUserList"] = packList;
	}




    // DecodePackage 에서 사용하기 편하게 정제된 결과정보를 GameAction 의 GetResponseData override 함수를 통해 제 3자들이 사용할 수 있게 해준다.
	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
