using HFramework.Net;
using JalbeRa;

/// <summary>
/// Sends a Google Play receipt for the server to verify; a verified purchase comes back with the
/// goods it granted.
/// </summary>
public class Action3001 : GameAction
{
	ActionResult actionResult;

	public Action3001() : this(3001)
	{}

	protected Action3001( int actionId ) : base(actionId, VRecvUser.ResInAppBuy)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt64("Guid", actionParam.Get("Guid", 0L));
		writer.writeString("ProductId", actionParam.Get("ProductId", string.Empty));
		writer.writeString("PurchaseData", actionParam.Get("PurchaseData", string.Empty));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["Guid"] = reader.getLong();
		actionResult["ProductId"] = reader.readString();
		actionResult["Gold"] = reader.getInt();
		actionResult["Gem"] = reader.getInt();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
