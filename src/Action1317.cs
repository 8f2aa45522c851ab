using HFramework.Net;

/// <summary>
/// Saves one village merchant's shop record (the fields of VPacketFMartInfo); nothing is answered
/// beyond the header.
/// </summary>
public class Action1317 : GameAction
{
	public Action1317() : base(1317, null)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("MartID", actionParam.Get("MartID", 0));
		writer.writeString("MartInfoJson", actionParam.Get("MartInfoJson", string.Empty));
		writer.writeInt32("MartSlotID1", actionParam.Get("MartSlotID1", 0));
		writer.writeString("MartSlotInfo1", actionParam.Get("MartSlotInfo1", string.Empty));
		writer.writeInt32("MartSlotID2", actionParam.Get("MartSlotID2", 0));
		writer.writeString("MartSlotInfo2", actionParam.Get("MartSlotInfo2", string.Empty));
	}
}
