using System;
using System.IO;
using System.Threading;
using HFramework.Net;
using JalbeRa;
using UnityEngine;
using Xunit;

public class NetTests
{
	static VNetManager Setup()
	{
		EngineHost.Reset();
		new GameObject("GameManager").AddComponent<GameManager>();
		VAccountManager.Instance.ClearData();
		VNetManager net = VNetManager.Instance;
		net.ClearData();
		net.SetVersionType(defVersionType.Hwanta);
		return net;
	}

	static void RunUntil(Func<bool> _done)
	{
		for (int i = 0; i < 500 && _done() == false; i++)
		{
			EngineHost.RunFrame(0.02f);
			Thread.Sleep(2);
		}
		Assert.True(_done());
	}

	[Fact]
	public void ErrorReplyShowsItsMessageAndArmsTheLoginRetryOnlyForLoginActions()
	{
		using var server = GameServer.Server.Start();
		VNetManager net = Setup();
		net.SetStopNetProcess(true);	// holds the login process, so an armed retry stays armed
		Assert.True(HFramework.Net.Net.Instance.Connect(VNetOption.GameUrl_Hwanta));

		// No account has id 0, so the server refuses the game login.
		NetPackage failed = null;
		Assert.True(net.SendTcp(defActionType.GameAuthLogin, null, false, null, null, p => failed = p));
		RunUntil(() => failed != null);
		Assert.Equal(GameServer.Server.ErrorUnknownAccount, failed.ErrorCode);
		Assert.Equal(Localization.Get("verror_10011"), CommonPopupManager.Instance.lbl_msg.text);
		Assert.NotEqual("verror_10011", CommonPopupManager.Instance.lbl_msg.text);
		Assert.True(net.m_bRetryLoginSwitch);

		// The same error on a load shows the popup but arms no retry (the net is not active, so the
		// send gate needs no login).
		net.SetRetryLogin(false);
		VAccountManager.Instance.SetUserSerial(5);
		failed = null;
		CommonPopupManager.Instance.lbl_msg.text = "";
		Assert.True(net.SendTcp(defActionType.LoadGameUser, null, true, null, null, p => failed = p));
		Assert.Equal(1, HFramework.Net.Net.Instance.GetSendPackageCount());
		RunUntil(() => failed != null);
		Assert.Equal(Localization.Get("verror_10011"), CommonPopupManager.Instance.lbl_msg.text);
		Assert.False(net.m_bRetryLoginSwitch);
		Assert.Equal(0, HFramework.Net.Net.Instance.GetSendPackageCount());
	}

	[Fact]
	public void SendTcpIsRefusedBeforeLoginAndWithoutAGameUser()
	{
		using var server = GameServer.Server.Start();
		VNetManager net = Setup();
		net.SetActive(true);
		VAccountManager.Instance.SetAccountType(defAccountType.Guest, "g", false);

		// Before login only the login actions (below 1100) go out; a refused loading package stays
		// queued for the resend after login.
		Assert.False(net.SendTcp(defActionType.LoadGameUser, null, true));
		Assert.Equal(1, HFramework.Net.Net.Instance.GetSendPackageCount());
		Assert.True(HFramework.Net.Net.Instance.Connect(VNetOption.GameUrl_Hwanta));
		Assert.True(net.SendTcp(defActionType.GameAuthLogin, null, false));

		// Logged in, but with no game user yet only its creation and the ping may be sent.
		HFramework.Net.Net.Instance.ClearSendPackage();
		net.SetLoginCompleted();
		Assert.False(net.SendTcp(defActionType.LoadGameUser, null, false));
		Assert.True(net.SendTcp(defActionType.Game_Ping, null, false));
		Assert.True(net.SendTcp(defActionType.CreateGameUser, null, false));
		Assert.False(net.SendTcp(9999, null, false));	// no action class for that id
	}

	[Fact]
	public void JsonFileIsFetchedFromTheAccountHost()
	{
		using var server = GameServer.Server.Start();
		VNetManager net = Setup();
		string text = null;
		int failCode = 0;

		// Before login the account host is not valid: after 10 s the fetch fails with a timeout.
		Assert.True(net.HttpGetJsonFile("notice.json", t => text = t, (code, msg) => failCode = code));
		Assert.False(net.HttpGetJsonFile("notice.json", t => text = t));	// one fetch at a time
		EngineHost.RunFrame(1f);
		EngineHost.RunFrame(1f);
		Assert.Equal(0, failCode);
		net.m_Http.m_sendDate = DateTime.Now.AddSeconds(-11);
		EngineHost.RunFrame(1f);
		Assert.Equal(2009, failCode);

		net.GetAccount().SetActiveNet(true);
		Assert.True(net.HttpGetJsonFile("notice.json", t => text = t, (code, msg) => failCode = code));
		RunUntil(() => text != null);
		Assert.Equal(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Files", "notice.json")), text);

		Assert.True(net.HttpGetJsonFile("missing.json", t => text = "wrong", (code, msg) => failCode = code));
		RunUntil(() => failCode == 2007);
		Assert.NotEqual("wrong", text);
	}
}
