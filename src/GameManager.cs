using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using GameAsset;
using JalbeRa;

/// <summary>
/// Made by the Intro scene and kept across scenes. Loads the data tables, then VGConfig, which
/// reads them; then signs in (the saved sign-in, else the title's choice), runs the network login,
/// loads the player's data and moves on to the Camp scene.
/// </summary>
public class GameManager : MonoBehaviour
{
	public static GameManager Instance { get; private set; }

	// Set by the start: the server version to use (empty keeps VNetManager's) and the sign-in the
	// player picks on the title when none is saved.
	public static string s_VersionName = string.Empty;
	public static LoginMng.eType s_TitleLoginType = LoginMng.eType.Guest;

	bool m_bDataLoaded = false;
	bool m_bNetWorking = false;
	bool m_bNoFocus = false;

	void Awake()
	{
		Instance = this;
		DontDestroyOnLoad(gameObject);
	}

	void Start()
	{
		StartCoroutine(LoadData());
	}

	IEnumerator LoadData()
	{
		yield return null;
		AssetManager assets = AssetManager.Instance;
		yield return null;
		VGConfig config = VGConfig.Instance;
		m_bDataLoaded = true;
		if (IsIntro() == false)
		{
			yield break;
		}

		AdsMng.Init();
		NotificationMng.Instance.Init();

		if (s_VersionName != string.Empty)
		{
			VNetManager.Instance.SetVersionType(s_VersionName);
		}
		LoginMng.eType loginType = StartSignIn();

		while (VNetManager.Instance.IsLoginComplete() == false || VAccountManager.Instance.isLoaded == false)
		{
			yield return null;
		}
		if (loginType == LoginMng.eType.Guest)
		{
			// A guest's id is the account the server made for it; it is saved to sign in again.
			LoginMng.getInst.setUserId(loginType, VAccountManager.Instance.GetPlatformID());
			LoginMng.getInst.loginInfoSave(loginType, LoginMng.getInst.userId(loginType));
		}
		PurchaseMng.inst.Init();
		PurchaseMng.RetrySend();
		FirebaseAnalytics.Connect(VAccountManager.Instance.GetUserSerial().ToString(), VUserManager.Instance.GetGold(), VUserManager.Instance.GetGem());
		yield return LoadPlayerData();
		MoveScene("Camp");
	}

	/// <summary>
	/// Loads what the camp needs of the player; each reply's handler (VRecvUser) hands it to the
	/// class that keeps it. The replies come in the order sent, so the units come before their
	/// equipment and the shops' buddies.
	/// </summary>
	IEnumerator LoadPlayerData()
	{
		int[] loads = { defActionType.Load_UserInfo, defActionType.Load_PlayerUnit, defActionType.Load_PlayerDeck, defActionType.Load_ItemEquip, defActionType.Load_FMartInfo, defActionType.Load_GochiriMission, defActionType.Load_EventInfo, defActionType.Load_EventUserInfo, defActionType.Load_UserPetInfo, defActionType.Load_ZoneRecord };
		int answered = 0;
		foreach (int actionId in loads)
		{
			VNetManager.Instance.SendTcp(actionId, null, true, null, _package => answered++);
		}
		while (answered < loads.Length)
		{
			yield return null;
		}
	}

	LoginMng.eType StartSignIn()
	{
		LoginMng.eType loginType = (LoginMng.eType)PlayerPrefs.GetInt("keyLoginType");
		if (loginType == LoginMng.eType.None)
		{
			loginType = s_TitleLoginType;
		}

		switch (loginType)
		{
			case LoginMng.eType.Google:
				LoginMng.getInst.google_init();
				LoginMng.getInst.googleLogin();
				break;
			case LoginMng.eType.FaceBook:
				LoginMng.getInst.facebookLogin();
				break;
			default:
				loginType = LoginMng.eType.Guest;
				LoginMng.getInst.login(loginType, CallbackGuestLogin);
				break;
		}
		return loginType;
	}

	void CallbackGuestLogin(bool _success, string _descript, LoginMng.eType _type)
	{
		string guestID = PlayerPrefs.GetString("keyLoginID");
		LoginMng.getInst.setUserId(_type, guestID);
		VAccountManager.Instance.SetAccountType(defAccountType.Guest, guestID, true);
		HFramework.Singleton<NordeRenSetting>.Instance.OnStartApp();
	}

	public bool CheckDataLoad()
	{
		return m_bDataLoaded;
	}

	public void ShowAllChildTrans(Transform _trans, bool _show)
	{
		for (int i = 0; i < _trans.childCount; i++)
		{
			_trans.GetChild(i).gameObject.SetActive(_show);
		}
	}

	public bool IsIntro()
	{
		return SceneManager.GetActiveScene().name == "Intro";
	}

	public void MoveScene(string _sceneName)
	{
		SceneManager.LoadScene(_sceneName);
	}

	public void SetNetWorking(bool _working)
	{
		m_bNetWorking = _working;
	}

	/// <summary>
	/// A refused platform sign-in: the player is told, and the game closes.
	/// </summary>
	public void SetFailLoginModule(int _accountType)
	{
		CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.CONFIRM, Localization.Get("LogInFail"), ApplicationQuit_Confirm);
	}

	/// <summary>
	/// The ad about to show takes the focus; that focus loss is not the player leaving the game.
	/// </summary>
	public void NoFocusPlz()
	{
		m_bNoFocus = true;
	}

	public void ApplicationQuit_Confirm()
	{
		Application.Quit();
	}

	/// <summary>
	/// Starts over from the Intro: the kept objects go, the network state is cleared.
	/// </summary>
	public void ApplicationRestart(bool _logout)
	{
		if (_logout)
		{
			LoginMng.getInst.logoutAll();
		}
		VNetManager.Instance.ClearData();
		Destroy(VNetManager.Instance.gameObject);
		Destroy(gameObject);
		MoveScene("Intro");
	}

	/// <summary>While disabled, the player's taps and typing reach nothing.</summary>
	public void DisableInput(bool _disable)
	{
		UICamera.ignoreAllEvents = _disable;
	}

	/// <summary>Where icon _index of _count goes in a row centred on 0, _gap apart.</summary>
	public Vector3 SetIconArrayPosX(int _count, int _index, float _gap)
	{
		return new Vector3((_index - (_count - 1) / 2f) * _gap, 0f, 0f);
	}

	/// <summary>
	/// Runs _bar from _from to _to in _duration seconds after _delay, passing its full _fullCount
	/// times first (e.g. a gauge that fills past one level); _onEnd runs at the end.
	/// </summary>
	public void GaugeAnimation(UIProgressBar _bar, float _delay, float _duration, float _from, float _to, int _fullCount, System.Action _onEnd, int _fullCountEnd)
	{
		StartCoroutine(CoGaugeAnimation(_bar, _delay, _duration, _from, _to, _fullCountEnd - _fullCount, _onEnd));
	}

	IEnumerator CoGaugeAnimation(UIProgressBar _bar, float _delay, float _duration, float _from, float _to, int _fullCount, System.Action _onEnd)
	{
		yield return new WaitForSeconds(_delay);
		for (int lap = 0; lap <= _fullCount; lap++)
		{
			float from = lap == 0 ? _from : 0f;
			float to = lap == _fullCount ? _to : 1f;
			for (float time = 0f; time < _duration; time += Time.deltaTime)
			{
				_bar.value = Mathf.Lerp(from, to, time / _duration);
				yield return null;
			}
			_bar.value = to;
		}
		if (_onEnd != null)
		{
			_onEnd();
		}
	}

	/// <summary>Shows _obj (an effect) for _duration seconds, after _delay.</summary>
	public void ActiveGameObjectDuration(GameObject _obj, float _duration, float _delay)
	{
		StartCoroutine(CoActiveGameObjectDuration(_obj, _duration, _delay));
	}

	IEnumerator CoActiveGameObjectDuration(GameObject _obj, float _duration, float _delay)
	{
		yield return new WaitForSeconds(_delay);
		_obj.SetActive(true);
		yield return new WaitForSeconds(_duration);
		_obj.SetActive(false);
	}

	/// <summary>Where icon _index of _count goes in a column centred on 0, _gap apart, the first on top.</summary>
	public Vector3 SetIconArrayPosY(int _count, int _index, float _gap)
	{
		return new Vector3(0f, ((_count - 1) / 2f - _index) * _gap, 0f);
	}

	/// <summary>Shows the object anew: it is turned off and on, so what it does when shown runs again.</summary>
	public void InitActiveGameObject(GameObject _go)
	{
		_go.SetActive(false);
		_go.SetActive(true);
	}
}
