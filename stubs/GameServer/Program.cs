// Stand-in for the game's servers: the account server (HTTP) and the game server (TCP) of the
// Hwanta version, on loopback, keeping one in-memory store per user. Requests and replies use the
// wire format of the game's own HFramework.Net layer (src/HFramework/Net/NetWriter.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using HFramework.Net;
using JalbeRa;

namespace GameServer
{
	/// <summary>One account and its game user (UserSerial 0 until created); its player data: PlayerData.cs.</summary>
	partial class UserStore
	{
		public long AccountID;
		public int AccountType;
		public string PlatformID;
		public long UserSerial;
		public string NickName;
		public int Gold;
		public int Gem;
		public bool NoAds;
	}

	public sealed partial class Server : IDisposable
	{
		public const int ErrorUnknownAction = 1002;
		public const int ErrorBadSignIn = 10005;		// no service account type, or no platform id
		public const int ErrorUnknownAccount = 10011;
		public const int ErrorNoGameUser = 10012;
		public const int ErrorAlreadyLinked = 10016;	// another account has that sign-in
		public const int ErrorUserExists = 10017;
		public const int ErrorReceiptNotVerified = 10030;	// a store receipt can't be checked here

		static readonly string FilesDir = Path.Combine(AppContext.BaseDirectory, "Files");

		readonly Dictionary<int, Func<NetRequest, NetReplyWriter, int>> m_actions;
		readonly Dictionary<long, UserStore> m_users = new Dictionary<long, UserStore>();
		readonly object m_lock = new object();
		long m_lastAccountID;
		long m_lastUserSerial;
		long m_lastBillingGuid;

		readonly HttpListener m_http = new HttpListener();
		readonly TcpListener m_tcp = new TcpListener(IPEndPoint.Parse(VNetOption.GameUrl_Hwanta));
		readonly List<TcpClient> m_clients = new List<TcpClient>();
		readonly List<Task> m_tasks = new List<Task>();

		Server()
		{
			// Action id -> handler. A handler writes the reply body and answers 0, or an error code.
			m_actions = new Dictionary<int, Func<NetRequest, NetReplyWriter, int>> {
				{ defActionType.AccountAuthLogin, AccountAuthLogin },
				{ defActionType.Account_ServerList, ServerList },
				{ defActionType.GameAuthLogin, GameAuthLogin },
				{ defActionType.CreateGameUser, CreateGameUser },
				{ defActionType.LoadGameUser, LoadGameUser },
				{ defActionType.Game_AccountLink, AccountLink },
				{ defActionType.Game_Ping, Ping },
				{ defActionType.Load_UserInfo, ForUser(LoadUserInfo) },
				{ defActionType.Load_PlayerUnit, ForUser(LoadPlayerUnit) },
				{ defActionType.Load_PlayerDeck, ForUser(LoadPlayerDeck) },
				{ defActionType.Load_ItemEquip, ForUser(LoadItemEquip) },
				{ defActionType.Load_FMartInfo, ForUser(LoadFMartInfo) },
				{ defActionType.Load_GochiriMission, ForUser(LoadGochiriMission) },
				{ defActionType.Update_PlayerUnit, ForUser(UpdatePlayerUnit) },
				{ defActionType.Update_FMartInfo, ForUser(UpdateFMartInfo) },
				{ defActionType.Update_UserSaveInfo, ForUser(UpdateUserSaveInfo) },
				{ defActionType.RequstReward, ForUser(RequestReward) },
				{ defActionType.InAppBuy_Start, InAppBuyStart },
				{ defActionType.InAppBuy_Google, InAppBuyVerify },
				{ defActionType.InAppBuy_Apple, InAppBuyVerify },
				{ defActionType.Chat, ForUser(Chat) }, { defActionType.ChatRoomJoin, ForUser(ChatRoomJoin) },
				{ defActionType.Update_PlayerDeck, ForUser(UpdatePlayerDeck) },
				{ defActionType.Load_MailInfo, ForUser(LoadMailInfo) }, { defActionType.Update_MailInfo, ForUser(UpdateMailInfo) }, { defActionType.Load_AchieveInfo, ForUser(LoadAchieveInfo) }, { defActionType.Load_EventInfo, ForUser(LoadEventInfo) }, { defActionType.Load_EventUserInfo, ForUser(LoadEventUserInfo) },
				{ defActionType.Load_GemEventInfo, ForUser(LoadGemEventInfo) }, { defActionType.Load_ColosseumHistoryList, ForUser(LoadColosseumHistoryList) },
				{ defActionType.Load_ColosseumUI, ForUser(LoadColosseumUI) }, { defActionType.Load_ColosseumRankInfo, ForUser(LoadColosseumRankInfo) },
				{ defActionType.Load_ColosseumRankUserInfo, ForUser(LoadColosseumRankUserInfo) }, { defActionType.Req_ColosseumRankUser, ForUser(ReqColosseumRankUser) },
				{ defActionType.Load_UserPetInfo, ForUser(LoadUserPetInfo) }, { defActionType.Update_UserPetInfo, ForUser(UpdateUserPetInfo) },
				{ defActionType.Load_ZoneRecord, ForUser(LoadZoneRecord) }, { defActionType.Update_FieldInfo, ForUser(UpdateFieldInfo) },
			};
		}

		public static Server Start()
		{
			Server server = new Server();
			server.m_http.Prefixes.Add(VNetOption.AccountUrl_Hwanta + "/");
			server.m_http.Start();
			server.m_tcp.Start();
			server.m_tasks.Add(Task.Run(server.ServeHttp));
			server.m_tasks.Add(Task.Run(server.ServeTcp));
			return server;
		}

		public void Dispose()
		{
			m_http.Close();
			m_tcp.Stop();
			lock (m_clients)
			{
				foreach (TcpClient client in m_clients)
				{
					client.Close();
				}
			}
			Task.WaitAll(m_tasks.ToArray(), 5000);
		}

		async Task ServeHttp()
		{
			while (true)
			{
				HttpListenerContext context;
				try { context = await m_http.GetContextAsync(); }
				catch (Exception) { return; }
				try { AnswerHttp(context); }
				catch (Exception) { context.Response.Abort(); }
			}
		}

		/// <summary>POST: an action; GET: a file of the Files folder.</summary>
		void AnswerHttp(HttpListenerContext _context)
		{
			byte[] data;
			if (_context.Request.HttpMethod == "POST")
			{
				MemoryStream body = new MemoryStream();
				_context.Request.InputStream.CopyTo(body);
				data = Answer(body.ToArray());
			}
			else
			{
				string path = Path.Combine(FilesDir, Path.GetFileName(_context.Request.Url.AbsolutePath));
				data = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
				_context.Response.StatusCode = File.Exists(path) ? 200 : 404;
			}
			_context.Response.OutputStream.Write(data, 0, data.Length);
			_context.Response.Close();
		}

		async Task ServeTcp()
		{
			while (true)
			{
				TcpClient client;
				try { client = await m_tcp.AcceptTcpClientAsync(); }
				catch (Exception) { return; }
				lock (m_clients)
				{
					m_clients.Add(client);
				}
				_ = Task.Run(() => ServeClient(client));
			}
		}

		void ServeClient(TcpClient _client)
		{
			try
			{
				NetworkStream stream = _client.GetStream();
				byte[] payload;
				while ((payload = NetReader.ReadFrame(stream)) != null)
				{
					byte[] reply = Answer(payload);
					lock (stream) NetWriter.WriteFrame(stream, reply);
					Seat(payload, stream);
				}
			}
			catch (Exception)
			{
			}
			lock (m_clients)
			{
				m_clients.Remove(_client);
			}
			_client.Close();
		}

		byte[] Answer(byte[] _payload)
		{
			NetRequest req = NetRequest.Parse(_payload);
			NetReplyWriter body = new NetReplyWriter();
			Func<NetRequest, NetReplyWriter, int> action;
			int status;
			lock (m_lock)
			{
				status = m_actions.TryGetValue(req.ActionId, out action) ? action(req, body) : ErrorUnknownAction;
			}
			return body.ToArray(status, req.ActionId, req.MsgId, status == 0 ? string.Empty : "error " + status);
		}

		UserStore FindSignIn(int _accountType, string _platformID)
		{
			foreach (UserStore user in m_users.Values)
			{
				if (user.AccountType == _accountType && user.PlatformID == _platformID)
				{
					return user;
				}
			}
			return null;
		}

		/// <summary>101: finds or creates the account of a sign-in; a guest with no id gets a new one.</summary>
		int AccountAuthLogin(NetRequest _req, NetReplyWriter _body)
		{
			int accountType = _req.Params.Get("AccountType", 0);
			string platformID = _req.Params.Get("PlatformID", string.Empty);
			if (defAccountType.IsServiceType(accountType) == false || (platformID == string.Empty && accountType != defAccountType.Guest))
			{
				return ErrorBadSignIn;
			}

			UserStore user = FindSignIn(accountType, platformID);
			if (user == null)
			{
				user = new UserStore { AccountID = ++m_lastAccountID, AccountType = accountType, PlatformID = platformID };
				if (platformID == string.Empty)
				{
					user.PlatformID = "guest" + user.AccountID;
				}
				m_users[user.AccountID] = user;
			}

			_body.writeInt(defGameServerId.Hwanta);
			_body.writeString(VNetOption.GameUrl_Hwanta);
			_body.writeLong(user.AccountID);
			_body.writeString(user.PlatformID);
			return 0;
		}

		/// <summary>102: the game servers, one record each (id, host).</summary>
		int ServerList(NetRequest _req, NetReplyWriter _body)
		{
			_body.writeInt(1);
			_body.recordBegin();
			_body.writeInt(defGameServerId.Hwanta);
			_body.writeString(VNetOption.GameUrl_Hwanta);
			_body.recordEnd();
			return 0;
		}

		/// <summary>1001: the user serial of the account in the request header (0: no game user yet).</summary>
		int GameAuthLogin(NetRequest _req, NetReplyWriter _body)
		{
			UserStore user;
			if (m_users.TryGetValue(_req.AccountId, out user) == false)
			{
				return ErrorUnknownAccount;
			}
			_body.writeLong(user.UserSerial);
			return 0;
		}

		int CreateGameUser(NetRequest _req, NetReplyWriter _body)
		{
			UserStore user;
			if (m_users.TryGetValue(_req.AccountId, out user) == false)
			{
				return ErrorUnknownAccount;
			}
			if (user.UserSerial != 0)
			{
				return ErrorUserExists;
			}
			user.UserSerial = ++m_lastUserSerial;
			user.NickName = "Player" + user.UserSerial;
			user.NoAds = false;
			SetNewUser(user);
			_body.writeLong(user.UserSerial);
			return 0;
		}

		/// <summary>The account's game user, when the request names its serial.</summary>
		int FindGameUser(NetRequest _req, out UserStore _user)
		{
			if (m_users.TryGetValue(_req.AccountId, out _user) == false)
			{
				return ErrorUnknownAccount;
			}
			return _user.UserSerial != 0 && _user.UserSerial == _req.UserSerial ? 0 : ErrorNoGameUser;
		}

		/// <summary>An action on the account's game user: it runs once FindGameUser finds the user.</summary>
		Func<NetRequest, NetReplyWriter, int> ForUser(Func<UserStore, NetRequest, NetReplyWriter, int> _action)
		{
			return (req, body) =>
			{
				UserStore user;
				int status = FindGameUser(req, out user);
				return status != 0 ? status : _action(user, req, body);
			};
		}

		int LoadGameUser(NetRequest _req, NetReplyWriter _body)
		{
			UserStore user;
			int status = FindGameUser(_req, out user);
			if (status == 0)
			{
				_body.writeString(user.NickName);
				_body.writeInt(user.Gold);
				_body.writeInt(user.Gem);
				_body.writeInt(user.NoAds ? 1 : 0);
			}
			return status;
		}

		/// <summary>1104: moves the account to another sign-in, unless another account has it.</summary>
		int AccountLink(NetRequest _req, NetReplyWriter _body)
		{
			UserStore user;
			int status = FindGameUser(_req, out user);
			if (status != 0)
			{
				return status;
			}
			int accountType = _req.Params.Get("AccountType", 0);
			string platformID = _req.Params.Get("PlatformID", string.Empty);
			if (defAccountType.IsServiceType(accountType) == false || platformID == string.Empty)
			{
				return ErrorBadSignIn;
			}
			UserStore other = FindSignIn(accountType, platformID);
			if (other != null && other != user)
			{
				return ErrorAlreadyLinked;
			}
			user.AccountType = accountType;
			user.PlatformID = platformID;
			_body.writeInt(user.AccountType);
			_body.writeString(user.PlatformID);
			return 0;
		}

		/// <summary>3000: a billing guid for the purchase the user starts.</summary>
		int InAppBuyStart(NetRequest _req, NetReplyWriter _body)
		{
			UserStore user;
			int status = FindGameUser(_req, out user);
			if (status == 0)
			{
				_body.writeLong(++m_lastBillingGuid);
				_body.writeString(_req.Params.Get("ProductId", string.Empty));
			}
			return status;
		}

		/// <summary>3001/3002: the stand-in cannot verify a store's receipt, so it refuses it.</summary>
		int InAppBuyVerify(NetRequest _req, NetReplyWriter _body)
		{
			UserStore user;
			int status = FindGameUser(_req, out user);
			return status != 0 ? status : ErrorReceiptNotVerified;
		}

		int Ping(NetRequest _req, NetReplyWriter _body)
		{
			return m_users.ContainsKey(_req.AccountId) ? 0 : ErrorUnknownAccount;
		}
	}

	public static class Program
	{
		/// <summary>Serves until Ctrl+C or the end of the input.</summary>
		public static int Main(string[] args)
		{
			using (Server server = Server.Start())
			{
				Console.WriteLine("Serving " + VNetOption.AccountUrl_Hwanta + " and " + VNetOption.GameUrl_Hwanta + " (Ctrl+C or end of input stops; notice <eChatType> <param> <text> sends a chat notice).");
				ManualResetEventSlim stop = new ManualResetEventSlim();
				Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
				new Thread(() => { string line; while ((line = Console.ReadLine()) != null) server.Command(line); stop.Set(); }) { IsBackground = true }.Start();
				stop.Wait();
			}
			return 0;
		}
	}
}
