using HFramework.Net;
using HPacketModel;
using JalbeRa;

/// <summary>
/// A chat line: the request sends its type and text; the reply, and the push every other user in
/// the sender's room (or, for a server notice, every user) gets, carry the type, the sender's
/// nickname (a notice's parameter) and the text, handed to NetChat.
/// </summary>
public class Action5001 : GameAction
{
	ActionResult actionResult;

	public Action5001() : base(defActionType.Chat, OnRecv)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeInt32("ChatType", actionParam.Get("ChatType", 0));
		writer.writeString("Msg", actionParam.Get("Msg", string.Empty));
	}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["ChatType"] = reader.getInt();
		actionResult["Param"] = reader.readString();
		actionResult["Msg"] = reader.readString();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}

	static void OnRecv( eNetReceiveType _type, GameAction _action )
	{
		ActionResult result = _action.GetResponseData();
		NetChat.Instance.RecvChat((eChatType)result.Get<int>("ChatType"), result.Get<string>("Param"), result.Get<string>("Msg"));
	}
}
