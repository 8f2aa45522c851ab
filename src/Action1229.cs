using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the user's pets: two strings, the JSON list of their VPacketPetInfo and the JSON object
/// of the user's items (strID: count).
/// </summary>
public class Action1229 : GameAction
{
	ActionResult actionResult;

	public Action1229() : base(1229, VRecvUser.ResLoadUserPetInfo)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["PetList"] = MathUtils.ParseJson<List<VPacketPetInfo>>(reader.readString()) ?? new List<VPacketPetInfo>();
		actionResult["ItemList"] = MathUtils.ParseJson<Dictionary<string, int>>(reader.readString()) ?? new Dictionary<string, int>();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
