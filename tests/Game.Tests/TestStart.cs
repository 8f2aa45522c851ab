using System;
using System.Threading;
using JalbeRa;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>Starts the program as the Host does (the Intro scene with its scene builders) and runs its frames.</summary>
static class TestStart
{
	public static void Start(LoginMng.eType _titleChoice)
	{
		EngineHost.Reset();
		// Requests a test left unanswered would go to the next test's server, and its battle's
		// units would stand in the next Stage until that Stage's battle starts.
		HFramework.Net.Net.Instance.ClearSendPackage();
		HFramework.Singleton<CharacterContainer>.Instance.Clear();
		VAccountManager.Instance.ClearData();
		GameManager.s_VersionName = "Hwanta";
		GameManager.s_TitleLoginType = _titleChoice;
		Host.Scenes.Register();
		SceneManager.LoadScene("Intro");
	}

	public static void RunUntil(Func<bool> _done, int _frames = 1000)
	{
		for (int i = 0; i < _frames && _done() == false; i++)
		{
			EngineHost.RunFrame(0.02f);
			Thread.Sleep(1);
		}
	}

	public static bool InCamp()
	{
		return SceneManager.GetActiveScene().name == "Camp";
	}

	/// <summary>In the camp with every request answered (the loads' saves included).</summary>
	public static bool Settled()
	{
		return InCamp() && HFramework.Net.Net.Instance.GetSendPackageCount() == 0;
	}
}
