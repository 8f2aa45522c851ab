using System.Collections.Generic;
using System.Linq;
using HFramework;
using JalbeRa;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using Xunit;
using static TestStart;

/// <summary>
/// Starts of the program as the Host runs them: the Intro scene, the sign-in, the login against
/// the servers' stand-in, the Camp scene; then what runs once logged in.
/// </summary>
public class StartTests
{
	[Fact]
	public void GuestReachesTheCampAndIsSignedInAgainOnTheNextStart()
	{
		using var server = GameServer.Server.Start();
		PlayerPrefs.DeleteAll();
		Start(LoginMng.eType.Guest);
		RunUntil(InCamp);

		Assert.True(InCamp());
		Assert.True(VNetManager.Instance.IsLoginComplete());
		// A completed login gives a nonzero user serial, which later starts must find again.
		long serial = VAccountManager.Instance.GetUserSerial();
		Assert.NotEqual(0, serial);
		Assert.Equal((int)LoginMng.eType.Guest, PlayerPrefs.GetInt("keyLoginType"));
		Assert.Equal(VAccountManager.Instance.GetPlatformID(), PlayerPrefs.GetString("keyLoginID"));
		Firebase.Analytics.FirebaseAnalytics.LoggedEvent login = Firebase.Analytics.FirebaseAnalytics.Events.Last();
		// The analytics login event uses the user serial as the user ID.
		Assert.Equal(("login", serial.ToString()), (login.Name, login.UserId));

		// The saved guest sign-in wins over the title's choice and finds the same game user.
		Start(LoginMng.eType.FaceBook);
		RunUntil(InCamp);
		Assert.True(InCamp());
		Assert.Equal(serial, VAccountManager.Instance.GetUserSerial());
	}

	[Fact]
	public void FacebookSignInIsSavedAndTheGamesRestartSignsInWithItAgain()
	{
		using var server = GameServer.Server.Start();
		PlayerPrefs.DeleteAll();
		Start(LoginMng.eType.FaceBook);
		RunUntil(Settled);
		Assert.Equal((int)LoginMng.eType.FaceBook, PlayerPrefs.GetInt("keyLoginType"));
		long serial = VAccountManager.Instance.GetUserSerial();

		// The restart that a run of system errors calls finds the saved Facebook sign-in in the
		// same process, where LoginMng already holds a Facebook entry.
		GameManager.Instance.ApplicationRestart(false);
		RunUntil(InCamp);
		Assert.True(InCamp());
		Assert.Equal(serial, VAccountManager.Instance.GetUserSerial());
	}

	[Fact]
	public void RefusedSignInIsToldAndTheLoginWaits()
	{
		using var server = GameServer.Server.Start();
		PlayerPrefs.DeleteAll();
		// Logging out of Google first means the refused platform sign-in cannot be bypassed by a
		// kept entry.
		LoginMng.getInst.logout(LoginMng.eType.Google);
		SignInSettings.Refuse = true;
		try
		{
			Start(LoginMng.eType.Google);
			// The condition is never met, so frames run until the limit of 100 to give the login
			// time to stall.
			RunUntil(() => false, 100);
		}
		finally
		{
			SignInSettings.Refuse = false;
		}

		Assert.Equal(Localization.Get("LogInFail"), CommonPopupManager.Instance.lbl_msg.text);
		// The login stays at account auth in the Intro scene, and pressing OK on the failure popup
		// asks to quit.
		Assert.Equal(defVLoginProcess.Try_AccountAuth, VNetManager.Instance.GetLoginProcess());
		Assert.Equal("Intro", SceneManager.GetActiveScene().name);
		EngineHost.Click("CommonPopup/bt_ok");
		Assert.True(EngineHost.QuitRequested);
	}

	[Fact]
	public void LoginFailErrorShowsTheGenericPopupThenTheQuitPopup()
	{
		using var server = GameServer.Server.Start();
		PlayerPrefs.DeleteAll();
		Start(LoginMng.eType.Guest);
		RunUntil(InCamp);
		// Linking with an empty ID brings back error 10005, which shows the generic popup first.
		VNetManager.Instance.ReqGameAuthLink(defAccountType.Google, string.Empty);
		RunUntil(() => CommonPopupManager.Instance.gameObject.activeSelf);

		Assert.Equal(Localization.Get("verror_10005"), CommonPopupManager.Instance.lbl_msg.text);
		EngineHost.Click("CommonPopup/bt_ok");
		// The first OK leads to the LogInFail popup without quitting, and only its OK quits and
		// hides the popup.
		Assert.Equal(Localization.Get("LogInFail"), CommonPopupManager.Instance.lbl_msg.text);
		Assert.False(EngineHost.QuitRequested);
		EngineHost.Click("CommonPopup/bt_ok");
		Assert.True(EngineHost.QuitRequested);
		Assert.False(CommonPopupManager.Instance.gameObject.activeSelf);
	}

	[Fact]
	public void PaidPurchaseRefusedByTheServerKeepsItsReceiptUntilTheRetriesRunOut()
	{
		using var server = GameServer.Server.Start();
		PlayerPrefs.DeleteAll();
		Start(LoginMng.eType.Guest);
		RunUntil(InCamp);
		UnityPurchasing.StandInPaid.Add("gem_pack_1");
		try
		{
			long guid = 0;
			PurchaseMng.sendBillingStart("gem_pack_1", 1, p => guid = p.GetResponseData().Get<long>("Guid"));
			// Waits until one receipt is saved with a count of 1 after the server refuses with
			// 10030.
			RunUntil(() => Backups().Length == 1 && Backups()[0].Item2 == 1);
			Assert.NotEqual(0, guid);
			Assert.Equal(new[] { (guid, 1) }, Backups());
			Assert.Equal(Localization.Get("verror_10030"), CommonPopupManager.Instance.lbl_msg.text);

			int retries = Singleton<VGConfig>.Instance.GetInt("BillingRetryCount", 0);
			// Each RetrySend raises the saved count by one. The last one must remove the receipt.
			// For example, with BillingRetryCount 3 the count goes from 1 to 2, and the second
			// retry empties the list.
			for (int i = 1; i < retries; i++)
			{
				PurchaseMng.RetrySend();
				RunUntil(() => Backups().Length == 0 || Backups()[0].Item2 == i + 1);
			}
			Assert.Empty(Backups());
		}
		finally
		{
			UnityPurchasing.StandInPaid.Clear();
		}
	}

	static (long, int)[] Backups()
	{
		// Reads the saved receipts as (guid, count) pairs. A missing or unreadable prefs string
		// gives an empty array.
		List<PurchaseMng.PurchaseItemBuyInfo> list = MathUtils.ParseJson<List<PurchaseMng.PurchaseItemBuyInfo>>(Crypto.GetPrefsString(PurchaseMng.SAVE_KEY));
		return list == null ? new (long, int)[0] : list.Select(b => (b._guid, b._count)).ToArray();
	}
}
