/*
 * Decodes the reply to request 1230 into one VPacketGochiriMission stored under GochiriMission.
 * The reader is sequential, so the four ints must be read in the order the server sends them.
 */
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the user's Gochiri mission: Level, RewardState, AssetID, Achieve.
/// </summary>
public class Action1230 : GameAction
{
	ActionResult actionResult;

	public Action1230() : base(1230, VRecvUser.ResLoadGochiriMission)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		VPacketGochiriMission mission = new VPacketGochiriMission();
		mission.Level = reader.getInt();
		mission.RewardState = reader.getInt();
		mission.AssetID = reader.getInt();
		mission.Achieve = reader.getInt();
		actionResult["GochiriMission"] = mission;
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
