using HFramework.Net;
using JalbeRa;

/// <summary>
/// Starts an in-app purchase: the server answers a billing guid for the product, which the store
/// purchase and its verification carry.
/// </summary>
public class Action3000 : GameAction
{
	ActionResult actionResult;

	public Action3000() : base(3000, VRecvUser.ResInAppBuyStart)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeString("ProductId", actionParam.Get("ProductId", string.Empty));
		writer.writeInt32("ReqType", actionParam.Get("ReqType", 0));
		writer.writeInt32("PlatformType", actionParam.Get("PlatformType", 0));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["Guid"] = reader.getLong();
		actionResult["ProductId"] = reader.readString();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
