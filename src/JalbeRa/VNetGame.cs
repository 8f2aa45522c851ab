/*
 * Runs the game-server login over TCP and pings the server while logged in. Send_LoginGameAuth
 * connects to the game host and sends the game auth. Its reply stores the user serial and marks
 * the login complete. A serial of 0 first creates the game user, whose reply then loads it;
 * otherwise the user is loaded unless isLoaded is already set. m_PingDate is shared: the login
 * reply resets it and OnUpdate measures the ping interval from it.
 */
using System;
using HFramework;
using HFramework.Net;

namespace JalbeRa
{
	/// <summary>
	/// The game server (TCP): the game login (1001), then creating (1101) and loading (1102) the
	/// game user, the ping (1105) and the account link (1104).
	/// </summary>
	public class VNetGame
	{
		DateTime m_PingDate;

		public void ClearData()
		{
			// With MinValue, any elapsed-time check passes, but the login reply replaces it with
			// the login time before pings can start.
			m_PingDate = DateTime.MinValue;
		}

		/// <summary>Once logged in, pings every GamePingSendTime seconds.</summary>
		public void OnUpdate()
		{
			VNetManager net = VNetManager.Instance;
			// No pings while offline, before the game login completes, or while a login is
			// running.
			if (net.IsNetPlay() == false || net.IsLoginComplete() == false || net.IsLoginWorking())
			{
				return;
			}

			// The interval is in seconds, 60 when the config has no value. With 60 and the last
			// ping 45 s ago, nothing is sent; at 61 s, a ping goes.
			int pingTime = ObjectExtend.ToInt(Singleton<VGConfig>.Instance.Get("GamePingSendTime", 60));
			if ((DateTime.Now - m_PingDate).TotalSeconds < pingTime)
			{
				return;
			}

			// The stamp is taken when sending, so the interval counts from each attempt.
			m_PingDate = DateTime.Now;
			net.SendTcp(defActionType.Game_Ping, null, false);
		}

		/// <summary>Each game login opens a new connection to the game host the account server named.</summary>
		public void Send_LoginGameAuth()
		{
			Net.Instance.Connect(VAccountManager.Instance.GetGameHost());
			if (VNetManager.Instance.SendTcp(defActionType.GameAuthLogin, null, false, OnRecvLoginGameAuth) == false)
			{
				VNetManager.Instance.SetRetryLogin(true);
			}
		}

		void OnRecvLoginGameAuth(eNetReceiveType _type, GameAction _action)
		{
			long userSerial = _action.GetResponseData().Get<long>("UserSerial");
			VAccountManager.Instance.SetUserSerial(userSerial);
			// Because the stamp is the login time, the first ping comes one full interval after
			// login.
			m_PingDate = DateTime.Now;
			VNetManager.Instance.SetLoginCompleted();

			// A serial of 0 means the account has no game user yet. When one exists, isLoaded
			// keeps a later re-login from loading it again.
			if (userSerial == 0)
			{
				VNetManager.Instance.SendTcp(defActionType.CreateGameUser, null, true, OnRecvCreateGameUser);
			}
			else if (VAccountManager.Instance.isLoaded == false)
			{
				SendLoadGameUser();
			}
		}

		void OnRecvCreateGameUser(eNetReceiveType _type, GameAction _action)
		{
			VAccountManager.Instance.SetUserSerial(_action.GetResponseData().Get<long>("UserSerial"));
			SendLoadGameUser();
		}

		void SendLoadGameUser()
		{
			VNetManager.Instance.SendTcp(defActionType.LoadGameUser, null, true, OnRecvLoadGameUser);
		}

		void OnRecvLoadGameUser(eNetReceiveType _type, GameAction _action)
		{
			ActionResult result = _action.GetResponseData();
			VUserManager.Instance.SetUserInfo(result.Get<string>("NickName"), result.Get<int>("Gold"), result.Get<int>("Gem"), result.Get<int>("NoAds") != 0);
			VAccountManager.Instance.isLoaded = true;
		}

		/// <summary>Moves this account to another sign-in (e.g. a guest to Google).</summary>
		public void ReqGameAccountLink(int _newAccountType, string _newAccountID)
		{
			ActionParam param = new ActionParam();
			param["AccountType"] = _newAccountType;
			param["PlatformID"] = _newAccountID;
			VNetManager.Instance.SendTcp(defActionType.Game_AccountLink, param, true, OnRecvGameAccountLink);
		}

		void OnRecvGameAccountLink(eNetReceiveType _type, GameAction _action)
		{
			ActionResult result = _action.GetResponseData();
			VAccountManager.Instance.SetAccountType(result.Get<int>("AccountType"), result.Get<string>("PlatformID"), true);
		}
	}
}
