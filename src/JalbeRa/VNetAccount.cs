using HFramework.Net;

namespace JalbeRa
{
	/// <summary>
	/// The account server (HTTP): its address for the version, and the account login (101) whose
	/// reply names the login server, the game host and the account id.
	/// </summary>
	public class VNetAccount
	{
		bool m_bActiveNet;
		string m_HostIP = string.Empty;		// the version's account server
		string m_ServerHost = string.Empty;	// an account server chosen instead; empty = the version's

		public void ClearData()
		{
			m_bActiveNet = false;
		}

		public void OnUpdate()
		{
		}

		/// <summary>True once login has made the account server active and its address is known.</summary>
		public bool IsValid()
		{
			return m_bActiveNet && string.IsNullOrEmpty(GetHostIP()) == false;
		}

		public string GetHostIP()
		{
			return string.IsNullOrEmpty(m_ServerHost) ? m_HostIP : m_ServerHost;
		}

		public void Load_HostIP(int _versionType)
		{
			switch (_versionType)
			{
				case defVersionType.Dev1:
				case defVersionType.Dev2:
				case defVersionType.Dev3:		m_HostIP = VNetOption.AccountUrl_Dev; break;
				case defVersionType.Genghis:	m_HostIP = VNetOption.AccountUrl_Genghis; break;
				case defVersionType.Hwanta:		m_HostIP = VNetOption.AccountUrl_Hwanta; break;
				case defVersionType.Alpha1:
				case defVersionType.Alpha2:		m_HostIP = VNetOption.AccountUrl_Alpha; break;
				case defVersionType.Beta1:		m_HostIP = VNetOption.AccountUrl_Beta; break;
				case defVersionType.RealTest:	m_HostIP = VNetOption.AccountUrl_RealTest; break;
				case defVersionType.Real1:		m_HostIP = VNetOption.AccountUrl_Real; break;
				case defVersionType.Real2:		m_HostIP = VNetOption.AccountUrl_Real_Phl; break;
			}
			Net.Instance.SetHttpHost(GetHostIP());
		}

		public void SetServerHost(string _host)
		{
			m_ServerHost = _host;
			Net.Instance.SetHttpHost(GetHostIP());
		}

		public void SetActiveNet(bool _active)
		{
			m_bActiveNet = _active;
		}

		public void Send_LoginAuth()
		{
			ActionParam param = new ActionParam();
			param["AccountType"] = VAccountManager.Instance.GetAccountType();
			param["PlatformID"] = VAccountManager.Instance.GetPlatformID();
			if (VNetManager.Instance.SendHttp(defActionType.AccountAuthLogin, param, false, OnRecvLoginAuth) == false)
			{
				VNetManager.Instance.SetRetryLogin(true);
			}
		}

		void OnRecvLoginAuth(eNetReceiveType _type, GameAction _action)
		{
			ActionResult result = _action.GetResponseData();
			VAccountManager account = VAccountManager.Instance;
			account.SetLoginServer(result.Get<int>("LoginServerID"), result.Get<string>("GameHost"));
			account.SetAccountID(result.Get<long>("AccountID"));
			// A new guest's platform id comes from the account server; it is kept for the next start.
			if (string.IsNullOrEmpty(account.GetPlatformID()))
			{
				account.SetAccountType(account.GetAccountType(), result.Get<string>("PlatformID"), true);
			}
			VNetManager.Instance.NextLoginProcess();
		}
	}
}
