// Stand-in for the game server's chat (5001, 5003): chat rooms of the connected users. A user is
// seated in room 1 by its first request over a connection that names its game user, and told so by
// a pushed 5003; a chat line goes to every user in the sender's room; a server notice to every user.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using HFramework.Net;
using JalbeRa;

namespace GameServer
{
	public sealed partial class Server
	{
		class ChatSeat
		{
			public NetworkStream Stream;
			public int RoomNo = 1;
		}

		readonly Dictionary<long, ChatSeat> m_seats = new Dictionary<long, ChatSeat>();	// by account id

		/// <summary>Called after each request is answered: seats the user on a new connection.</summary>
		void Seat(byte[] _payload, NetworkStream _stream)
		{
			NetRequest req = NetRequest.Parse(_payload);
			lock (m_lock)
			{
				UserStore user;
				ChatSeat seat;
				if (FindGameUser(req, out user) != 0 || (m_seats.TryGetValue(user.AccountID, out seat) && seat.Stream == _stream))
				{
					return;
				}
				if (seat == null)
				{
					seat = m_seats[user.AccountID] = new ChatSeat();
				}
				seat.Stream = _stream;
				Push(seat, defActionType.ChatRoomJoin, body => body.writeInt(seat.RoomNo));
			}
		}

		/// <summary>5001: the line goes back to the sender and to everyone else in its room.</summary>
		int Chat(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			ChatSeat seat;
			if (m_seats.TryGetValue(_user.AccountID, out seat) == false)
			{
				return ErrorNoGameUser;
			}
			int type = _req.Params.Get("ChatType", 0);
			string msg = _req.Params.Get("Msg", string.Empty);
			WriteChat(_body, type, _user.NickName, msg);
			foreach (KeyValuePair<long, ChatSeat> other in m_seats)
			{
				if (other.Key != _user.AccountID && other.Value.RoomNo == seat.RoomNo)
				{
					Push(other.Value, defActionType.Chat, body => WriteChat(body, type, _user.NickName, msg));
				}
			}
			return 0;
		}

		/// <summary>5003: moves the user to the room it asks for.</summary>
		int ChatRoomJoin(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			ChatSeat seat;
			if (m_seats.TryGetValue(_user.AccountID, out seat) == false)
			{
				return ErrorNoGameUser;
			}
			seat.RoomNo = _req.Params.Get("RoomNo", 0);
			_body.writeInt(seat.RoomNo);
			return 0;
		}

		/// <summary>A console line: "notice &lt;eChatType&gt; &lt;param&gt; &lt;text&gt;" sends a system message to every user.</summary>
		public void Command(string _line)
		{
			string[] words = _line.Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
			eChatType type;
			if (words.Length < 4 || words[0] != "notice" || Enum.TryParse(words[1], true, out type) == false)
			{
				Console.WriteLine("usage: notice <eChatType> <param> <text>");
				return;
			}
			lock (m_lock)
			{
				foreach (ChatSeat seat in m_seats.Values)
				{
					Push(seat, defActionType.Chat, body => WriteChat(body, (int)type, words[2], words[3]));
				}
				Console.WriteLine("notice sent to " + m_seats.Count + " users");
			}
		}

		static void WriteChat(NetReplyWriter _body, int _type, string _param, string _msg)
		{
			_body.writeInt(_type);
			_body.writeString(_param);
			_body.writeString(_msg);
		}

		/// <summary>A message no request asked for (message id 0); a closed connection misses it.</summary>
		static void Push(ChatSeat _seat, int _actionId, Action<NetReplyWriter> _write)
		{
			NetReplyWriter body = new NetReplyWriter();
			_write(body);
			try
			{
				lock (_seat.Stream)
				{
					NetWriter.WriteFrame(_seat.Stream, body.ToArray(0, _actionId, 0, string.Empty));
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
