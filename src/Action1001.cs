using HFramework.Net;

/// <summary>
/// Game login for the account named in the request header; the reply carries the account's user
/// serial, 0 while it has no game user.
/// </summary>
public class Action1001 : GameAction
{
	ActionResult actionResult;

	public Action1001() : base(1001, null)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["UserSerial"] = reader.getLong();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
