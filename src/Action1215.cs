using System.Collections.Generic;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the user's part in the check events: a count, then one record per event type (EvtType,
/// Value, RewardType).
/// </summary>
public class Action1215 : GameAction
{
	ActionResult actionResult;

	public Action1215() : base(1215, VRecvUser.ResLoadEventUserInfo)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		List<VPacketUserEventInfo> infoList = new List<VPacketUserEventInfo>();
		int count = reader.getInt();
		for (int i = 0; i < count; i++)
		{
			reader.recordBegin();
			VPacketUserEventInfo info = new VPacketUserEventInfo();
			info.EvtType = reader.getInt();
			info.Value = reader.getInt();
			info.RewardType = reader.getInt();
			infoList.Add(info);
			reader.recordEnd();
		}
		actionResult["EventUserList"] = infoList;
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
