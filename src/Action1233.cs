using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the user's gem-spending event: the gems spent in the event's time, the tiers claimed, the
/// user's rank (0: none), then a count and one record per ranked user (Nickname, CountryFlag,
/// GemPoint).
/// </summary>
public class Action1233 : GameAction
{
	ActionResult actionResult;

	public Action1233() : base(1233, VRecvUser.ResLoadGemEventInfo)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		VPacketGemEventInfo info = new VPacketGemEventInfo();
		info.ConsumedGem = reader.getLong();
		info.MyGemRewardIndex = reader.getInt();
		info.MyRank = reader.getInt();
		int count = reader.getInt();
		for (int i = 0; i < count; i++)
		{
			reader.recordBegin();
			VPacketGemRankInfo rank = new VPacketGemRankInfo();
			rank.nickname = reader.readString();
			rank.countryFlag = reader.readString();
			rank.gemPoint = reader.getLong();
			info.RankList.Add(rank);
			reader.recordEnd();
		}
		actionResult["GemEventInfo"] = info;
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
