using HFramework.Net;

/// <summary>
/// A unit command (defUpdatePlayerCmd in Cmd) with three text parameters; the reply answers three
/// texts whose meaning the command gives (e.g. CoffinEnter: the unit's ID and its rest's start).
/// </summary>
public class Action1304 : GameAction
{
	ActionResult actionResult;

	public Action1304() : base(1304, null)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("Cmd", actionParam.Get("Cmd", 0));
		writer.writeString("StrParam1", actionParam.Get("StrParam1", string.Empty));
		writer.writeString("StrParam2", actionParam.Get("StrParam2", string.Empty));
		writer.writeString("StrParam3", actionParam.Get("StrParam3", string.Empty));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["strParam1"] = reader.readString();
		actionResult["strParam2"] = reader.readString();
		actionResult["strParam3"] = reader.readString();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
