using HFramework.Net;
using JalbeRa;

/// <summary>
/// A mail command (defUpdateMailCmd in Cmd) on the mail MailID; Receive answers the mail's ID, the
/// user's gold and gems after it, and the equipment item received (ItemAssetID, 0 for none, and
/// ItemJson, a VReward_EquipInfo).
/// </summary>
public class Action1310 : GameAction
{
	ActionResult actionResult;

	public Action1310() : base(1310, VRecvUser.ResRequestReward)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("Cmd", actionParam.Get("Cmd", 0));
		writer.writeInt64("MailID", actionParam.Get("MailID", 0L));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["MailID"] = reader.getLong();
		actionResult["Gold"] = reader.getInt();
		actionResult["Gem"] = reader.getInt();
		actionResult["ItemAssetID"] = reader.getInt();
		actionResult["ItemJson"] = reader.readString();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
