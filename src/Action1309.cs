using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// A field command (defUpdateFieldCmd in Cmd: GameModeStart with GameMode, FieldAID and DeckIndex;
/// GameModeResult with IsClear 1 for a clear); the reply is the user's field after it (FieldAID, 0
/// for none, and GameMode) and the zone records, as 1211 answers them.
/// </summary>
public class Action1309 : GameAction
{
	ActionResult actionResult;

	public Action1309() : base(1309, VRecvUser.ResUpdateFieldInfo)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("Cmd", actionParam.Get("Cmd", 0));
		writer.writeInt32("GameMode", actionParam.Get("GameMode", 0));
		writer.writeInt32("FieldAID", actionParam.Get("FieldAID", 0));
		writer.writeInt32("DeckIndex", actionParam.Get("DeckIndex", 0));
		writer.writeInt32("IsClear", actionParam.Get("IsClear", 0));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["FieldAID"] = reader.getInt();
		actionResult["GameMode"] = reader.getInt();
		actionResult["ZoneRecordList"] = MathUtils.ParseJson<List<VPacketZoneRecord>>(reader.readString()) ?? new List<VPacketZoneRecord>();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
