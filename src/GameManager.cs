using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using GameAsset;
using JalbeRa;

/// <summary>
/// Made by the Intro scene and kept across scenes. Loads the data tables, then VGConfig, which
/// reads them.
/// </summary>
public class GameManager : MonoBehaviour
{
	public static GameManager Instance { get; private set; }

	bool m_bDataLoaded = false;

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
}
