using HFramework.Net;

/// <summary>
/// Links the account to another sign-in; the reply echoes the sign-in type and platform id the
/// account is now kept under.
/// </summary>
public class Action1104 : GameAction
{
	ActionResult actionResult;

	public Action1104() : base(1104, null)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("AccountType", actionParam.Get("AccountType", 0));
		writer.writeString("PlatformID", actionParam.Get("PlatformID", string.Empty));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["AccountType"] = reader.getInt();
		actionResult["PlatformID"] = reader.readString();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
