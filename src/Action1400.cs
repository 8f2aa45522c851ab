using HFramework.Net;
using JalbeRa;

/// <summary>
/// A reward request (RewardJson: a CUserRewardPacket); the reply answers its ReqType, the packet
/// with its result (RewardJson), and the user's gold and gems after it.
/// </summary>
public class Action1400 : GameAction
{
	ActionResult actionResult;

	public Action1400() : base(1400, VRecvUser.ResRequestReward)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeString("RewardJson", actionParam.Get("RewardJson", string.Empty));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["ReqType"] = reader.getInt();
		actionResult["RewardJson"] = reader.readString();
		actionResult["Gold"] = reader.getInt();
		actionResult["Gem"] = reader.getInt();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
