using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// A pet command (defUpdatePetInfo in Cmd) for the pet of PetType with two numbers (Active: Param1
/// 1 = on; UseStaminaItem: Param1 PET_FOOD, Param2 PET_FOOD_BIG; UseExpItem: Param1 items); the
/// reply is the pets and items after it, as 1229 answers them.
/// </summary>
public class Action1329 : GameAction
{
	ActionResult actionResult;

	public Action1329() : base(1329, VRecvUser.ResLoadUserPetInfo)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("Cmd", actionParam.Get("Cmd", 0));
		writer.writeInt32("PetType", actionParam.Get("PetType", 0));
		writer.writeInt32("Param1", actionParam.Get("Param1", 0));
		writer.writeInt32("Param2", actionParam.Get("Param2", 0));
	}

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
