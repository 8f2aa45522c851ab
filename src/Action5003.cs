using HFramework.Net;
using HPacketModel;
using JalbeRa;

/// <summary>
/// Moves the user to another chat room. The reply, and the push the server sends when it seats a
/// user who logged in, carry the room number, handed to NetChat.
/// </summary>
public class Action5003 : GameAction
{
	ActionResult actionResult;

	public Action5003() : base(defActionType.ChatRoomJoin, OnRecv)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("RoomNo", actionParam.Get("RoomNo", 0));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["RoomNo"] = reader.getInt();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}

	static void OnRecv( eNetReceiveType _type, GameAction _action )
	{
		NetChat.Instance.RecvRoomJoin(_action.GetResponseData().Get<int>("RoomNo"));
	}
}
