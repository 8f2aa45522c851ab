using HFramework.Net;
using HNetwork;
using JalbeRa;

namespace HPacketModel
{
	/// <summary>
	/// The chat over the game server (5001, 5003). What the server sends back or pushes (Action5001,
	/// Action5003) is handed to ChatMsgStore.
	/// </summary>
	public class NetChat : TNetPacket<NetChat>
	{
		public bool joinRoom( byte _roomNo )
		{
			ActionParam param = new ActionParam();
			param["RoomNo"] = (int)_roomNo;
			return Send(defActionType.ChatRoomJoin, param);
		}

		public bool sendChat( eChatType _type, string _msg )
		{
			ActionParam param = new ActionParam();
			param["ChatType"] = (int)_type;
			param["Msg"] = _msg;
			return Send(defActionType.Chat, param);
		}

		/// <summary>A player's line (Chat) or a system message (System1-4).</summary>
		public void RecvChat( eChatType _type, string _param, string _msg )
		{
			if (_type == eChatType.Chat)
			{
				ChatMsgStore.Instance.RecvChatMsg(_param, _msg, (int)_type);
			}
			else
			{
				ChatMsgStore.Instance.RecvSysMsg(_param, _msg, _type);
			}
		}

		public void RecvRoomJoin( int _roomNo )
		{
			ChatMsgStore.Instance.RecvChangeChannel(_roomNo);
		}
	}
}
