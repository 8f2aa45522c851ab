using System;
using System.Reflection;
using System.Threading;
using JalbeRa;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Starts the program as the Host does (the Intro scene with its scene builders) and runs its frames.</summary>
static class TestStart
{
	public static void Start(LoginMng.eType _titleChoice)
	{
		EngineHost.Reset();
		// A start is a new process: the game's singletons are made anew, and the requests a test
		// left unanswered would go to the next test's server.
		foreach (Type type in typeof(GameManager).Assembly.GetTypes())
		{
			if (type.IsClass && type.ContainsGenericParameters == false && type.GetConstructor(Type.EmptyTypes) != null)
			{
				typeof(HFramework.Singleton<>).MakeGenericType(type).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			}
		}
		HFramework.Net.Net.Instance.ClearSendPackage();
		GameManager.s_VersionName = "Hwanta";
		GameManager.s_TitleLoginType = _titleChoice;
		Host.Scenes.Register();
		SceneManager.LoadScene("Intro");
	}

	/// <summary>A new guest of the servers' stand-in, settled in the camp.</summary>
	public static void StartNewUser()
	{
		PlayerPrefs.DeleteAll();
		Start(LoginMng.eType.Guest);
		RunUntil(Settled);
		Assert.True(Settled());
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
