/*
 * Decodes the reply to request 1217 into a list of VPacketFMartInfo stored under MartList, which
 * GetResponseData returns.
 */
using System.Collections.Generic;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the village's shops: a count, then one record per merchant (MartID, MartInfoJson,
/// MartSlotID1, MartSlotInfo1, MartSlotID2, MartSlotInfo2).
/// </summary>
public class Action1217 : GameAction
{
	ActionResult actionResult;

	public Action1217() : base(1217, VRecvUser.ResLoadFMartInfo)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		List<VPacketFMartInfo> martList = new List<VPacketFMartInfo>();
		// A count of zero or less gives an empty list. Each record is read between recordBegin and
		// recordEnd, and its six fields must be read in the order they were sent.
		int count = reader.getInt();
		for (int i = 0; i < count; i++)
		{
			reader.recordBegin();
			VPacketFMartInfo info = new VPacketFMartInfo();
			info.MartID = reader.getInt();
			info.MartInfoJson = reader.readString();
			info.MartSlotID1 = reader.getInt();
			info.MartSlotInfo1 = reader.readString();
			info.MartSlotID2 = reader.getInt();
			info.MartSlotInfo2 = reader.readString();
			martList.Add(info);
			reader.recordEnd();
		}
		actionResult["MartList"] = martList;
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
