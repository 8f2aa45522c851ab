using System.Collections.Generic;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads a page of the colosseum defence history (ReqStartIndex, ReqCount): the reply echoes the
/// start, gives the defence rewards claimed today, then a count and one record per battle (uID,
/// RewardType, Nickname, Level, Point, League, PvpDate, UnitList, SkinList).
/// </summary>
public class Action1238 : GameAction
{
	ActionResult actionResult;

	public Action1238() : base(1238, VRecvUser.ResLoadColosseumHistoryList)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("ReqStartIndex", actionParam.Get("ReqStartIndex", 0));
		writer.writeInt32("ReqCount", actionParam.Get("ReqCount", 10));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["ReqStartIndex"] = reader.getInt();
		actionResult["RecvDefenceCount"] = reader.getInt();
		List<VPacketPvpHistory> historyList = new List<VPacketPvpHistory>();
		int count = reader.getInt();
		for (int i = 0; i < count; i++)
		{
			reader.recordBegin();
			VPacketPvpHistory history = new VPacketPvpHistory();
			history.uID = reader.getLong();
			history.RewardType = (short)reader.getInt();
			history.Nickname = reader.readString();
			history.Level = reader.getInt();
			history.Point = reader.getInt();
			history.League = reader.getInt();
			history.PvpDate = reader.getLong();
			history.UnitList = reader.readString();
			history.SkinList = reader.readString();
			historyList.Add(history);
			reader.recordEnd();
		}
		actionResult["HistoryList"] = historyList;
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
