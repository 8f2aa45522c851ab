using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the user's equipment: one string, the JSON list of the items' VDataEquipInfo.
/// </summary>
public class Action1207 : GameAction
{
	ActionResult actionResult;

	public Action1207() : base(1207, VRecvUser.ResLoadItemEquip)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["EquipList"] = MathUtils.ParseJson<List<VDataEquipInfo>>(reader.readString()) ?? new List<VDataEquipInfo>();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
