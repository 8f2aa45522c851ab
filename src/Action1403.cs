/*
 * Sends action 1403 with a request type, player ID and mode index, then decodes the reply into an
 * ActionResult holding those three echoed values plus one colosseum user record under
 * "ColosseumUserData".
 */
using System;

using JalbeRa;
using HFramework;
using HFramework.Net;

public class Action1403 : GameAction
{
	private ActionResult actionResult;

	public Action1403() : base(1403, VRecvUser.ResColosseumUser) {}

	protected override void SendParameter (NetWriter writer, ActionParam actionParam)
	{
		// A null parameter set is replaced by an empty one, so each written field falls back to 0.
		if (actionParam == null) {
			actionParam = new ActionParam();
		}
		writer.writeInt32("ReqType", actionParam.Get<int>("ReqType", 0));
		writer.writeInt64("ReqPlayerID", actionParam.Get<long>("ReqPlayerID", 0));
		writer.writeInt32("ReqModeIndex", actionParam.Get<int>("ReqModeIndex", 0));
	}

	protected override void DecodePackage (NetReader reader)
	{
		// The reader is sequential, so fields must be read in the order the server writes them;
		// any change shifts every later value.
		actionResult = new ActionResult();
		actionResult["ReqType"] = reader.getInt();
		actionResult["ReqPlayerID"] = reader.getLong();
		actionResult["ReqModeIndex"] = reader.getInt();
		VPacketColosseumRank packet = new VPacketColosseumRank();
		packet.uPlayerID = reader.getLong();
		packet.Nickname = reader.readString();
		packet.CountryFlag = reader.readString();
		packet.League = reader.getInt();
		packet.Point = reader.getInt();
		packet.Level = reader.getInt();
		packet.Intimacy = reader.getInt();
		// Unit, equip and option lists arrive as strings converted through VMColosseum, while
		// defence info and skins stay raw strings.
		packet.UnitList = Singleton<VMColosseum>.Instance.GetConvertUnitPacket(reader.readString());
		packet.EquipList = Singleton<VMColosseum>.Instance.GetConvertEquipPacket(reader.readString());
		packet.OptionList = Singleton<VMColosseum>.Instance.GetConvertOptionPacket(reader.readString());
		packet.DefenceInfo = reader.readString();
		packet.SkinList = reader.readString();
		actionResult["ColosseumUserData"] = packet;
	}

	public override ActionResult GetResponseData ()
	{
		// Returns null until DecodePackage has run.
		return actionResult;
	}
}
