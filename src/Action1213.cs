using System.Collections.Generic;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the achievements (ReqType 1) or daily missions (2) of a game mode (ModeType, 0: every
/// mode): the ReqType, a count, then one record per entry, its columns
/// (VPacketAchieveInfo.ColumnList) in order, each as text.
/// </summary>
public class Action1213 : GameAction
{
	ActionResult actionResult;

	public Action1213() : base(1213, VRecvUser.ResLoadAchieveInfo)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("ReqType", actionParam.Get("ReqType", 0));
		writer.writeInt32("ModeType", actionParam.Get("ModeType", 0));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["ReqType"] = reader.getInt();
		List<VPacketAchieveInfo> achieveList = new List<VPacketAchieveInfo>();
		int count = reader.getInt();
		for (int i = 0; i < count; i++)
		{
			reader.recordBegin();
			VPacketAchieveInfo info = new VPacketAchieveInfo();
			foreach (string column in info.GetColumnList())
			{
				info[column] = reader.readString();
			}
			achieveList.Add(info);
			reader.recordEnd();
		}
		actionResult["AchieveList"] = achieveList;
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
