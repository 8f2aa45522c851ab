/*
 * Drives the client's network login and packet watchdog. A singleton MonoBehaviour polls every 0.1
 * seconds: it updates the account and game connections, then OnLoginProcess advances a state
 * machine from account authentication through game login to completion. The same poll watches
 * outstanding requests for timeouts and restarts login when the retry switch is set. SetStartLogin
 * begins or retries the sequence, limited by a configured interval, and reaching LoginCompleted
 * resends queued packages. SendTcp gates user packets on login state, socket state and a
 * send-buffer limit, while HttpGetJsonFile fetches one file at a time from the account host.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using HFramework;
using HFramework.Net;




namespace JalbeRa
{
	/// <summary>
	/// Steps of the login state machine. NextLoginProcess adds one to the current value, so the
	/// order of these constants is the order of login.
	/// </summary>
	public class defVLoginProcess
	{
		public const int None = 0;			// 로그인 시작되기 전 초기화 상태
		public const int Try_AccountAuth = 1;		// 계정인증시도
		public const int Wait_AccountAuth = 2;		// 계정인증완료대기중
		public const int Try_GameLogin = 3;		// 계정인증완료되어 게임로그인시도
		public const int Wait_GameLogin = 4;		// 게임로그인완료대기중
		public const int LoginCompleted = 5;		// 모든로그인완료됨

	}

	/// <summary>
	/// ClearData copies these constants into the manager's flags, and IsAutoLogin returns AutoLogin
	/// directly.
	/// </summary>
	public class defVNetworkSetup
	{
		public const bool AutoLogin = true;		// 계정인증 후 게임로그인 <-- 항상 true로
		public const bool AutoRetryAuth = true;		// 연결끊어져도 자동 재인증시도
		public const bool AutoReconnect = true;		// 재인증시도전 재연결
	}
	
	class VNetManager : MonoBehaviour
	{
		private static VNetManager s_instance = null;

		// 패킷 관련 설정...
		public bool m_bActiveNet;
		public bool m_bAutoLogin;
		public bool m_bRetryAuth;
		public bool m_bAutoReconnect;

		// 로그인 관련
		public bool m_bEnableLogin;
		public bool m_bLoginWorking;	
		public bool m_bLoginCompleted;
		public int m_LoginProcess;

		// 네트워크 항상 체크 영역
		public bool m_bStopNetProcess;
		/// <summary>
		/// When set, OnLoginProcess calls SetStartLogin again once the login interval has passed
		/// since m_StartLoginDate.
		/// </summary>
		public bool m_bRetryLoginSwitch;
		public int m_LoginStartCount;
		public int m_retryLoginCount;
		public int m_LoginCompleteCount;
		public DateTime m_StartLoginDate;
		public DateTime m_LastLoginDate;
		public DateTime m_ProcessStartDate;
		public DateTime m_LoginCompletedDate;

		// 패킷 발송중...
		public bool m_bUseNetworking;
		/// <summary>
		/// Number of consecutive packet timeouts; reset on any tick with no outstanding requests.
		/// </summary>
		public int m_RetryNetworkCount;
		public DateTime m_UseNetStartDate;

		private Action<int> processCallback;

		public VHttpContext m_Http { get; private set; }
		public VNetAccount m_Account { get; private set; }
		public VNetGame m_Game { get; private set; }

		public int m_VersionType { get; set; }
		public GM.GMLv m_GmLv { get; set; }
		public int m_NationCode { get; set; }

		/// <summary>
		/// Searches the scene on every access. Only when none is found does it create a host object
		/// and run OnInit; a component already in the scene is returned without OnInit being called
		/// here.
		/// </summary>
		public static VNetManager Instance
		{
			get
			{
				s_instance = FindObjectOfType(typeof(VNetManager)) as VNetManager;
				if (s_instance == null)
				{
					GameObject container = new GameObject("VNetManager");
					s_instance = container.AddComponent(typeof(VNetManager)) as VNetManager;
					if (s_instance == null)
					{
						return s_instance;
					}

					s_instance.OnInit();
				}

				return s_instance;
			}
		}

		public void OnInit()
		{
			// Keeps the manager and its polling coroutine alive across scene loads.
			DontDestroyOnLoad(gameObject);

			m_Http		= new VHttpContext();
			m_Account	= new VNetAccount();
			m_Game		= new VNetGame();

			m_bEnableLogin			= false;
			m_bLoginWorking			= false;
			m_bLoginCompleted		= false;
			m_LoginProcess			= defVLoginProcess.None;
			m_bStopNetProcess		= false;
			m_bRetryLoginSwitch		= false;
			m_LoginStartCount		= 0;
			m_retryLoginCount		= 0;
			m_LoginCompleteCount	= 0;
			m_StartLoginDate		= DateTime.MinValue;
			m_LastLoginDate			= DateTime.MinValue;
			m_ProcessStartDate		= DateTime.MinValue;
			m_LoginCompletedDate	= DateTime.MinValue;
			// SetVersionType uses m_Account, so it must run after the connections are created.
			SetVersionType(defVersionType.Dev1);
			m_GmLv = GM.GMLv.None;
            m_NationCode = 1;
		}

		/// <summary>
		/// Resets connection data and every login and retry field, applies the network setup
		/// constants, and empties the send queue and request count.
		/// </summary>
		public void ClearData()
		{
			m_Account.ClearData();
			m_Game.ClearData();
			
			m_bActiveNet			= false;
			m_bAutoLogin			= defVNetworkSetup.AutoLogin;
			m_bRetryAuth			= defVNetworkSetup.AutoRetryAuth;
			m_bAutoReconnect		= defVNetworkSetup.AutoReconnect;

			m_bEnableLogin			= false;
			m_bLoginWorking			= false;
			m_bLoginCompleted		= false;
			m_LoginProcess			= defVLoginProcess.None;
			m_bStopNetProcess		= false;
			m_bRetryLoginSwitch		= false;
			m_LoginStartCount		= 0;
			m_retryLoginCount		= 0;
			m_LoginCompleteCount	= 0;
			m_StartLoginDate		= DateTime.MinValue;
			m_LastLoginDate			= DateTime.MinValue;
			m_ProcessStartDate		= DateTime.MinValue;
			m_LoginCompletedDate	= DateTime.MinValue;
			
			HFramework.Net.Net.Instance.ClearSendPackage();
			HFramework.Net.Net.Instance.nRequestCount = 0;
			GameManager.Instance.SetNetWorking(false);
		}

		void Start()
		{
			StartCoroutine(UpdateCheck());
		}

		void Awake()
		{
		}

		void OnDestroy()
		{

		}

		bool gameServerLogin_start = true;

		/// <summary>
		/// The flag changes only during the intro, but the login start time is restamped on every
		/// call, which pushes the next retry login back by a full interval.
		/// </summary>
		public void SetGameServerLoginStart(bool _on)
		{
			if (GameManager.Instance.IsIntro())
			{
				gameServerLogin_start = _on;
			}
            m_StartLoginDate = System.DateTime.Now; // 패킷 지연 처리
		}

		public void SetStopNetProcess( bool _on )
		{
			m_bStopNetProcess = _on;
		}

		WaitForSeconds delay = new WaitForSeconds(0.1f);

		/// <summary>
		/// Each tick updates both connections before stepping the login process.
		/// </summary>
		IEnumerator UpdateCheck()
		{
			while (true)
			{
				yield return delay;

				m_Account.OnUpdate();
				m_Game.OnUpdate();

				OnLoginProcess();
			}
		}

		public VNetAccount GetAccount()
		{
			return m_Account;
		}

		public VNetGame GetGame()
		{
			return m_Game;
		}

		public bool IsActive()
		{
			return m_bActiveNet;
		}

		public void SetActive(bool _enable)
		{
			m_bActiveNet = _enable;
		}

		public bool IsNetPlay()
		{
			if (IsActive() == false)
			{
				return false;
			}
			if (VAccountManager.Instance.m_Local.m_AccountType == defAccountType.Offline)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Inactive or offline networking counts as logged in, so callers that gate on login are
		/// not blocked in offline play.
		/// </summary>
		public bool IsLoginComplete()
		{
			if(IsNetPlay() == false)
			{
				return true;
			}
			return m_bLoginCompleted;
		}

		public bool IsLoginWorking()
		{
			return m_bLoginWorking;
		}

		public int GetLoginProcess()
		{
			return m_LoginProcess;
		}

		/// <summary>
		/// The UI callback fires on every call, even when the step is unchanged. OnLoginCompleted
		/// runs only on a transition into LoginCompleted.
		/// </summary>
		public void SetLoginProcess(int _process)
		{
			int preProcess = m_LoginProcess;
			m_LoginProcess = _process;
			m_ProcessStartDate = DateTime.Now;

			if(processCallback != null)
			{
				processCallback(m_LoginProcess);
			}

			if(preProcess != _process)
			{
				if(m_LoginProcess == defVLoginProcess.LoginCompleted)
				{
					OnLoginCompleted();
				}
			}
		}

		public void SetProcessUICallback(Action<int> _action)
		{
			processCallback = _action;
		}

		/// <summary>
		/// Steps by one, for example from Try_AccountAuth (1) to Wait_AccountAuth (2). Returns
		/// false at LoginCompleted or past it, including 100.
		/// </summary>
		public bool NextLoginProcess()
		{
			if (m_LoginProcess < defVLoginProcess.LoginCompleted)
			{
				SetLoginProcess(m_LoginProcess + 1);
				return true;
			}

			return false;
		}

		public bool IsAutoLogin()
		{
			return defVNetworkSetup.AutoLogin;
		}

		public int GetVersionType()
		{
			return m_VersionType;
		}

		public string GetVersionName()
		{
			return defVersionType.GetStrName(GetVersionType());
		}
		
		/// <summary>
		/// Reloads the host address list for the version and clears the chosen server host.
		/// </summary>
		public void SetVersionType(int _type)
		{
			m_VersionType = _type;
			m_Account.Load_HostIP(_type);
			m_Account.SetServerHost(string.Empty);
		}

		public bool SetVersionType(string _typename)
		{
			// A type of 0 means the name was not recognised, and nothing changes.
			int type = defVersionType.GetType(_typename);
			if (type == 0)
			{
				return false;
			}

			SetVersionType(type);
			return true;
		}

		public bool IsServiceVersion()
		{
			switch(GetVersionType())
			{
				case defVersionType.Real1:
				case defVersionType.Real2:
					return true;
			}
			return false;
		}

		public bool IsDevelopVersion()
		{
			return IsServiceVersion() == false;
		}

		/// <summary>
		/// Any version other than Real1 or Real2 grants GM access, even with no GM level.
		/// </summary>
		public bool IsGMVersion()
		{
			if(m_GmLv != GM.GMLv.None)
			{
				return true;
			}

			if(IsDevelopVersion())
			{
				return true;
			}

			return false;
		}

		public void SetGMLevel(int _level)
		{
			m_GmLv = _level.ToEnum<GM.GMLv>();
		}

		public int GetNationCode()
		{
			return m_NationCode;
		}
		
		public void SetNationCode(int _nationCode)
		{
			m_NationCode = _nationCode;
		}

		/// <summary>
		/// Waits in one-second steps for a valid account connection and fails with 2009 once more
		/// than 10 seconds have passed since the send. The query adds the current day and time, so
		/// each request URL differs.
		/// </summary>
		IEnumerator HttpGetFile()
		{
			if (m_Http.m_bSend == false)
			{
				yield break;
			}

			while(true)
			{
				if(m_Account.IsValid() == false)
				{
					yield return new WaitForSeconds(1.0f);

					TimeSpan diffTime = DateTime.Now - m_Http.m_sendDate;
					if(diffTime.TotalSeconds > 10)
					{
						m_Http.SetFail(2009, "HttpTimeout");
						yield break;
					}
					continue;
				}
				break;
			}

			string accountHostIP = m_Account.GetHostIP();

			WWW www = new WWW(accountHostIP + "/" + m_Http.m_fileName + "?t=" + DateTime.Now.ToString("ddHHmmss"));
			yield return www;

			if (string.IsNullOrEmpty(www.error) == false)
			{
				m_Http.SetFail(2007, www.error);
			}
			else if (www.isDone)
			{
				m_Http.SetSuccess(www.text);
			}
			else
			{
				m_Http.SetFail(2008, "HttpDataFailed");
				
			}
		}

		/// <summary>
		/// Only one file request may be in flight. Returns false while one is pending or if SetSend
		/// rejects it, and substitutes an empty fail handler when none is given.
		/// </summary>
		public bool HttpGetJsonFile(string _fileName, HttpSuccessCallback _successCB, HttpFailCallback _failCB = null)
		{
			if (m_Http.m_bSend)
			{
				return false;
			}

			if (_failCB == null)
			{
				_failCB = OnHttpFail_Default;
			}

			if (m_Http.SetSend(_fileName, _successCB, _failCB) == false)
			{
				return false;
			}

			StartCoroutine(HttpGetFile());
			return true;
		}

		public void OnHttpFail_Default(int _errorCode, string _errorMsg)
		{
		}

		public void SetRestartLogin()
		{

		}

		/// <summary>
		/// The login flags are set immediately, but a new attempt starts only after at least
		/// LoginWorkingTime seconds (default 3) have passed since m_StartLoginDate. On a retry the
		/// switch is cleared and every fifth retry reconnects the socket. Past MaxRetryLoginCount
		/// (default 10), a quit popup is shown instead; with the default, the 11th retry shows it
		/// and resets the count.
		/// </summary>
		public void SetStartLogin()
		{
			if (m_bEnableLogin == false)
			{
				m_bEnableLogin = true;
			}
			if (IsActive() == false)
			{
				SetActive(true);
			}

			m_Account.SetActiveNet( true );

			if (m_bLoginWorking == false)
			{
				m_bLoginWorking = true;
			}

			DateTime currentDate = DateTime.Now;
			TimeSpan diffTime = currentDate - m_StartLoginDate;

			int workingTime = ObjectExtend.ToInt(HFramework.Singleton<VGConfig>.Instance.Get("LoginWorkingTime", 3));
			if (diffTime.TotalSeconds < workingTime)
			{
				return;
			}

			m_LoginStartCount++;
			if (m_bRetryLoginSwitch)
			{
				SetRetryLogin(false);

				m_retryLoginCount++;
				if (m_retryLoginCount % 5 == 0)
				{
					HFramework.Net.Net.Instance.ReconnectSocket();
				}

				int maxRetryLoginCount = ObjectExtend.ToInt(HFramework.Singleton<VGConfig>.Instance.Get("MaxRetryLoginCount", 10));
				if (m_retryLoginCount > maxRetryLoginCount)
				{
					m_retryLoginCount = 0;
                   	CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.CONFIRM, Localization.Get("error_login_fail"), GameManager.Instance.ApplicationQuit_Confirm);
					return;
				}
			}
			// Recording the start time here restarts the interval that both this method and
			// OnLoginProcess wait on.
			m_StartLoginDate = currentDate;

			SetLoginProcess(defVLoginProcess.Try_AccountAuth);
		}

		public void SetLoginCompleted()
		{
			VNetManager.Instance.SetLoginProcess(defVLoginProcess.LoginCompleted);
		}

		/// <summary>
		/// Runs on each entry into LoginCompleted. Only the first completion sets m_bLoginCompleted
		/// and its date; every completion clears working and retry state and resends queued
		/// packages.
		/// </summary>
		public void OnLoginCompleted()
		{
			DateTime currentDate = DateTime.Now;

			if (m_bLoginCompleted == false)
			{
				m_bLoginCompleted = true;
				m_LoginCompletedDate = currentDate;
			}

			m_bLoginWorking = false;
			m_retryLoginCount = 0;

			SetRetryLogin(false);

			m_LoginCompleteCount++;
			m_LastLoginDate = currentDate;
			ReSendAllPackage();
		}

		/// <summary>
		/// Clearing the switch also restamps m_StartLoginDate, so the next retry waits a full login
		/// interval.
		/// </summary>
		public void SetRetryLogin(bool _set)
		{
			if (_set == false)
			{
				m_StartLoginDate = DateTime.Now;
			}
			m_bRetryLoginSwitch = _set;
		}

		public void OnLoginProcess()
		{
			if (m_bStopNetProcess == true)
			{
				return;
			}

			switch (m_LoginProcess)
			{
				case defVLoginProcess.None:
				{
					// 아무것도 없는 단계...
				}
				break;
				case defVLoginProcess.Try_AccountAuth:
				{
					// Stays in this step, re-checked each tick, until the account type is known.
					if (VAccountManager.Instance.GetAccountType() == defAccountType.None)	// 대기한다.(아직 인증정보 불확실)
					{
					}
					else
					{
						m_Account.Send_LoginAuth();
                        NextLoginProcess();
					}
				}
				break;
				case defVLoginProcess.Wait_AccountAuth:
				{
					// 인증서버에서 응답오기까지 대기
				}
				break;
				case defVLoginProcess.Try_GameLogin:
				{
					if(gameServerLogin_start == true)
					{
						// Game login also waits for the intro flag and for a game server id to be
						// issued.
						if (VAccountManager.Instance.GetLoginServerID() == 0)
						{
							// 대기한다.(아직 게임서버 발급정보 확인전)
						}
						else
						{
							m_Game.Send_LoginGameAuth();
							NextLoginProcess();
						}
					}
				}
				break;
				case defVLoginProcess.Wait_GameLogin:
				{
					// 게임서버에서 응답오기까지 대기..
				}
					break;
				case defVLoginProcess.LoginCompleted:
				{
					// After one tick at LoginCompleted, the step becomes 100. NextLoginProcess
					// will not advance past this value, and OnLoginCompleted is not triggered
					// again.
					m_LoginProcess = 100;
				}
					break;
				case 100:
				{
					// 이후로는 아무것도 안하는거n.
				}
					break;
			}

			// Tracks outstanding requests. The timer starts when there are both pending requests
			// and queued packages; when the queue is empty, the request count and busy indicator
			// are reset.
			if( HFramework.Net.Net.Instance.nRequestCount > 0 )
			{
				if(HFramework.Net.Net.Instance.GetSendPackageCount() > 0)
				{
					if (m_bUseNetworking == false)
					{
						m_bUseNetworking = true;
						m_UseNetStartDate = DateTime.Now;
					}
				}
				else
				{
					m_bUseNetworking = false;
					HFramework.Net.Net.Instance.nRequestCount = 0;
					GameManager.Instance.SetNetWorking(false);
				}
			}
			else
			{
				m_bUseNetworking = false;
			}

			// Every PacketWorkingTime seconds (default 10) of continuous waiting counts one retry
			// and requests a login retry. Beyond MaxRetryNetworkCount (default 5), the queue is
			// dropped; with the defaults this happens on the sixth timeout, after about 60
			// seconds. Outside the intro, net processing also stops behind a popup whose
			// confirmation resumes it, and in service versions the confirmation restarts the app.
			if (m_bUseNetworking)
			{
				DateTime currentDate = DateTime.Now;
				TimeSpan diffTime = currentDate - m_UseNetStartDate;
				int workingTime = ObjectExtend.ToInt(HFramework.Singleton<VGConfig>.Instance.Get("PacketWorkingTime", 10));
				if (diffTime.TotalSeconds > workingTime)
				{
					m_UseNetStartDate = currentDate;
					m_RetryNetworkCount++;

					int maxTry = ObjectExtend.ToInt(HFramework.Singleton<VGConfig>.Instance.Get("MaxRetryNetworkCount", 5));
					if (m_RetryNetworkCount > maxTry)
					{
						if (GameManager.Instance.IsIntro() == false) // 로비일때만 패킷 처리(인트로는 넘어감)
						{

                            SetStopNetProcess(true);
							CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.CONFIRM, Localization.Get("error_packet_sendfail"), () =>
							{
								if (Instance.IsServiceVersion())
								{
									GameManager.Instance.ApplicationRestart(false);
								}
                                SetStopNetProcess(false);
                                m_RetryNetworkCount = 0;
							});
						}
						HFramework.Net.Net.Instance.ClearSendPackage();
						m_bUseNetworking = false;
						HFramework.Net.Net.Instance.nRequestCount = 0;
						GameManager.Instance.SetNetWorking(false);
					}
					else
					{
						SetRetryLogin(true);
					}
				}
			}
			else
			{
				m_RetryNetworkCount = 0;
			}

			// The retry switch is acted on only when the intro flag allows game-server login.
			if (m_bRetryLoginSwitch)
			{
				DateTime currentDate = DateTime.Now;
				TimeSpan diffTime = currentDate - m_StartLoginDate;
				int workingTime = ObjectExtend.ToInt(HFramework.Singleton<VGConfig>.Instance.Get("LoginWorkingTime", 3));
				if (diffTime.TotalSeconds > workingTime)
				{
					if (gameServerLogin_start)
					{
						SetStartLogin();
					}
				}
			}
		}

		/// <summary>
		/// Packets at or above UserDefinePacket are gated, and loading ones are queued before the
		/// checks even if the send is then refused. Sends fail before login completes, without a
		/// user serial (except CreateGameUser and Game_Ping), and while login is working or the
		/// socket is invalid; that last case also requests a retry. They also fail once the queue
		/// reaches MaxSendBuffer (default 10), which shows a quit popup. Lower ids go straight to
		/// the network layer.
		/// </summary>
		public bool SendTcp(int _actionId, ActionParam _actionParam, bool _hasLoading, Action<eNetReceiveType, GameAction> _callback = null, Action<NetPackage> _successCallback = null, Action<NetPackage> _failCallback = null, object _userData = null)
		{
			SocketPackage sendPacket = Net.Instance.CreateSendPackage(_actionId, _actionParam, _hasLoading, _callback, _successCallback, _failCallback, _userData);
			if (sendPacket == null)
			{
				return false;
			}

			if( _actionId >= defActionType.UserDefinePacket )
			{
				if (_hasLoading)
				{
					Net.Instance.AddSendPackage(sendPacket);
				}

				if (IsLoginComplete() == false)
				{
					return false;
				}

				if (VAccountManager.Instance.GetUserSerial() == 0 && _actionId != defActionType.CreateGameUser && _actionId != defActionType.Game_Ping)
				{
					return false;
				}

				if( m_bLoginWorking || Net.Instance.IsValidSocket() == false )
				{
					SetRetryLogin(true);
					return false;
				}

				int sendBufferCount = Net.Instance.GetSendPackageCount();
				int maxSendBuffer = ObjectExtend.ToInt(HFramework.Singleton<VGConfig>.Instance.Get("MaxSendBuffer", 10));
				if(sendBufferCount >= maxSendBuffer)
				{
					CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.CONFIRM, Localization.Get("error_network_fail"), GameManager.Instance.ApplicationQuit_Confirm);
					return false;
				}
			}

			return Net.Instance.SendPackage(sendPacket);
		}

		public bool SendHttp(int _actionId, ActionParam _actionParam, bool _hasLoading, Action<eNetReceiveType, GameAction> _callback = null, Action<NetPackage> _successCallback = null, Action<NetPackage> _failCallback = null, object _userData = null)
		{
			return Net.Instance.SendHttp(_actionId, _actionParam, _hasLoading, _callback, _successCallback, _failCallback, _userData);
		}

		/// <summary>
		/// Resends only after login is complete; _excludeGuid is passed on to the network layer.
		/// </summary>
		public bool ReSendAllPackage(long _excludeGuid = 0)
		{
			if (IsLoginComplete() == false)
			{
				return false;
			}
			return Net.Instance.ReSendAllPackage(_excludeGuid);
		}

		public void ReqGameAuthLink(int _newAccountType, string _newAccountID)
		{
			m_Game.ReqGameAccountLink(_newAccountType, _newAccountID);
		}
	}
}	// endof namespace
