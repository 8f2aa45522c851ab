using UnityEngine;
using HFramework;

namespace JalbeRa
{
	/// <summary>
	/// The account on this device: the sign-in type (defAccountType) and the platform's id for it.
	/// </summary>
	public class VLocalAccount
	{
		public int m_AccountType;
		public string m_PlatformID = string.Empty;
	}

	/// <summary>
	/// The signed-in account: the local part, then what the servers answered (the account server:
	/// login server, game host, account id; the game server: the user serial, 0 until the game user
	/// exists; isLoaded once it is loaded).
	/// </summary>
	public class VAccountManager : Singleton<VAccountManager>
	{
		public VLocalAccount m_Local = new VLocalAccount();
		public bool isLoaded;

		int m_LoginServerID;
		string m_GameHost = string.Empty;
		long m_AccountID;
		long m_UserSerial;

		public void ClearData()
		{
			m_Local = new VLocalAccount();
			isLoaded = false;
			m_LoginServerID = 0;
			m_GameHost = string.Empty;
			m_AccountID = 0;
			m_UserSerial = 0;
		}

		/// <summary>
		/// 0 (None) until a sign-in has set it; login waits for it. Saving keeps it in PlayerPrefs.
		/// </summary>
		public int GetAccountType()
		{
			return m_Local.m_AccountType;
		}

		public string GetPlatformID()
		{
			return m_Local.m_PlatformID;
		}

		public void SetAccountType(int _type, string _platformID, bool _save)
		{
			m_Local.m_AccountType = _type;
			m_Local.m_PlatformID = _platformID ?? string.Empty;
			if (_save)
			{
				PlayerPrefs.SetInt("AccountType", _type);
				PlayerPrefs.SetString("AccountPlatformID", m_Local.m_PlatformID);
				PlayerPrefs.Save();
			}
		}

		public int GetLoginServerID()
		{
			return m_LoginServerID;
		}

		public string GetGameHost()
		{
			return m_GameHost;
		}

		public void SetLoginServer(int _serverID, string _gameHost)
		{
			m_LoginServerID = _serverID;
			m_GameHost = _gameHost;
		}

		public long GetAccountID()
		{
			return m_AccountID;
		}

		public void SetAccountID(long _accountID)
		{
			m_AccountID = _accountID;
		}

		public long GetUserSerial()
		{
			return m_UserSerial;
		}

		public void SetUserSerial(long _userSerial)
		{
			m_UserSerial = _userSerial;
		}

		/// <summary>Whether the game user's data is loaded from the game server (false: playing offline).</summary>
		public bool IsLoadCharacter()
		{
			return isLoaded;
		}
	}
}
