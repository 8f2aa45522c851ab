using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the user's units: one string, the JSON list of their VDataPlayerUnit.
/// </summary>
public class Action1204 : GameAction
{
	ActionResult actionResult;

	public Action1204() : base(1204, VRecvUser.ResLoadPlayerUnit)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["UnitList"] = MathUtils.ParseJson<List<VDataPlayerUnit>>(reader.readString()) ?? new List<VDataPlayerUnit>();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
