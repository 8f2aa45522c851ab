using HFramework.Net;

/// <summary>
/// Account login on the account server: the sign-in type and the platform's id; the reply names the
/// login server, its game host, the account id and the platform id the account is kept under.
/// </summary>
public class Action101 : GameAction
{
	ActionResult actionResult;

	public Action101() : base(101, null)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("AccountType", actionParam.Get("AccountType", 0));
		writer.writeString("PlatformID", actionParam.Get("PlatformID", string.Empty));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["LoginServerID"] = reader.getInt();
		actionResult["GameHost"] = reader.readString();
		actionResult["AccountID"] = reader.getLong();
		actionResult["PlatformID"] = reader.readString();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
