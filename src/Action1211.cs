/*
 * Decodes the reply to request 1211 by reading one string and parsing it as a JSON list of
 * VPacketZoneRecord. A null parse result becomes an empty list, so ZoneRecordList is never null
 * after DecodePackage.
 */
using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using JalbeRa;

/// <summary>Loads the user's zone records: the JSON list of their VPacketZoneRecord.</summary>
public class Action1211 : GameAction
{
	ActionResult actionResult;

	public Action1211() : base(1211, VRecvUser.ResLoadZoneRecord)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["ZoneRecordList"] = MathUtils.ParseJson<List<VPacketZoneRecord>>(reader.readString()) ?? new List<VPacketZoneRecord>();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
