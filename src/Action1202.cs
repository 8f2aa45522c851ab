using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the user's info: the coffin slots opened beyond the first, the scenario reached and the
/// unit slots.
/// </summary>
public class Action1202 : GameAction
{
	ActionResult actionResult;

	public Action1202() : base(1202, VRecvUser.ResLoadUserInfo)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["CoffinSlot"] = reader.getInt();
		actionResult["ScenarioID"] = reader.getInt();
		actionResult["MemberSlot"] = reader.getInt();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
