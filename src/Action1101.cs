using HFramework.Net;

/// <summary>
/// Creates the game user of the account; the reply carries its new user serial.
/// </summary>
public class Action1101 : GameAction
{
	ActionResult actionResult;

	public Action1101() : base(1101, null)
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
