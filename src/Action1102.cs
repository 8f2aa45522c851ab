using HFramework.Net;

/// <summary>
/// Loads the game user: nickname, gold, gem and the no-ads flag (1 = ads are off).
/// </summary>
public class Action1102 : GameAction
{
	ActionResult actionResult;

	public Action1102() : base(1102, null)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["NickName"] = reader.readString();
		actionResult["Gold"] = reader.getInt();
		actionResult["Gem"] = reader.getInt();
		actionResult["NoAds"] = reader.getInt();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
