using System.Collections.Generic;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the day rewards of the check events running: a count, then one record per day (AssetID,
/// EvtType, StrID, Index, RewardType, RewardId, RewardValue), by event and day.
/// </summary>
public class Action1214 : GameAction
{
	ActionResult actionResult;

	public Action1214() : base(1214, VRecvUser.ResLoadEventInfo)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		List<VPacketEventReward> rewardList = new List<VPacketEventReward>();
		int count = reader.getInt();
		for (int i = 0; i < count; i++)
		{
			reader.recordBegin();
			VPacketEventReward reward = new VPacketEventReward();
			reward.AssetID = reader.getInt();
			reward.EvtType = reader.getInt();
			reward.StrID = reader.readString();
			reward.Index = reader.getInt();
			reward.RewardType = reader.readString();
			reward.RewardId = reader.readString();
			reward.RewardValue = reader.getInt();
			rewardList.Add(reward);
			reader.recordEnd();
		}
		actionResult["RewardList"] = rewardList;
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
