using UnityEngine;

/// <summary>
/// The tutorial pointer: a hint (the step's text, help_&lt;type&gt;_&lt;step&gt;) with a hand on
/// its target. A guide runs once a screen shows its hint, and a finished guide stays finished (the
/// player's prefs keep it). A tap on the hint closes it and runs the step's onNext.
/// </summary>
public class GameHelper : MonoBehaviour
{
	public enum eHelpType
	{
		None,
		newMail,		// 우편함
		useDino,		// 디노 사용
		cubeReward,		// 상자 보상
		existCrystal,	// 혼령 검색
		setParty,		// 파티 설정
		breed,			// 승급
		coffin,			// 관
	}

	static GameHelper s_instance = null;

	public UILabel lbl_help;
	public Transform pointer;
	public UIButton bt_next;

	eHelpType m_current = eHelpType.None;
	System.Action m_onNext;

	public static GameHelper Instance
	{
		get
		{
			if (s_instance == null)
			{
				GameObject go = new GameObject("GameHelper");
				DontDestroyOnLoad(go);
				s_instance = go.AddComponent<GameHelper>();
			}
			return s_instance;
		}
	}

	void Awake()
	{
		EventDelegate.Add(bt_next.onClick, OnClick_Next);
		gameObject.SetActive(false);
	}

	/// <summary>The guide running (None until a screen shows a guide's hint).</summary>
	public eHelpType GetCurrentType()
	{
		return m_current;
	}

	/// <summary>Whether the guide is still to be shown: it has not been finished.</summary>
	public bool JudgeShowHelper( eHelpType _type )
	{
		return PlayerPrefs.GetInt("HELP_" + _type, 0) == 0;
	}

	/// <summary>A one-step guide: its hint at _target; a tap on it finishes the guide.</summary>
	public void ShowHelper( eHelpType _type, Transform _target )
	{
		ShowHelper(_type, 1, _target, () => FinishHelper(_type, 1));
	}

	/// <summary>Step _step of the guide, unless it is finished; _target null: no hand.</summary>
	public void ShowHelper( eHelpType _type, int _step, Transform _target, System.Action _onNext )
	{
		if (JudgeShowHelper(_type) == false)
		{
			return;
		}
		m_current = _type;
		Show(_type, _step, _target, _onNext);
	}

	/// <summary>
	/// Ends the running guide at _step for good (_force: even when it is not the one running); its
	/// closing hint shows at _target when one is given, and _onFinish runs.
	/// </summary>
	public void FinishHelper( eHelpType _type, int _step, Transform _target = null, System.Action _onFinish = null, bool _force = false )
	{
		if (m_current != _type && _force == false)
		{
			return;
		}
		PlayerPrefs.SetInt("HELP_" + _type, 1);
		PlayerPrefs.Save();
		m_current = eHelpType.None;
		m_onNext = null;
		gameObject.SetActive(false);
		if (_target != null)
		{
			Show(_type, _step, _target, null);
		}
		if (_onFinish != null)
		{
			_onFinish();
		}
	}

	void Show( eHelpType _type, int _step, Transform _target, System.Action _onNext )
	{
		m_onNext = _onNext;
		lbl_help.text = Localization.Get(string.Format("help_{0}_{1}", _type, _step));
		pointer.gameObject.SetActive(_target != null);
		if (_target != null)
		{
			pointer.position = _target.position;
		}
		gameObject.SetActive(true);
	}

	void OnClick_Next()
	{
		System.Action next = m_onNext;
		m_onNext = null;
		gameObject.SetActive(false);
		if (next != null)
		{
			next();
		}
	}
}
