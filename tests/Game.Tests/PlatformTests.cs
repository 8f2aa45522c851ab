/*
 * Checks sign-in, rewarded ads, push messages, analytics and an unpaid purchase by calling the
 * project's managers, then reading what the SDK classes recorded (PlayGamesPlatform.Achievements,
 * Manager.Shown, FirebaseAnalytics.Events) or what PlayerPrefs holds. Switches a test flips on
 * shared static classes, SignInSettings.Refuse and Advertisement.StandInResult, are put back in
 * finally blocks, so later tests see the defaults even when an assertion fails. Only the purchase
 * test starts a game server and a new guest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Firebase.Messaging;
using GooglePlayGames;
using HFramework;
using JalbeRa;
using UnityEngine;
using UnityEngine.Advertisements;
using UTNotifications;
using Xunit;

/// <summary>
/// Sign-in, store, ads, push and analytics through the project's managers over the SDK stand-ins.
/// LoginMng and PurchaseMng are process-wide, so each test accepts what earlier tests left there.
/// </summary>
public class PlatformTests
{
    [Fact]
    public void GoogleSignIn_SetsAccount_SavesIt_ReusesIt_AndReportsAchievements()
    {
        // Clears any saved login keys, so the first googleLogin cannot reuse a sign-in left by an
        // earlier test and must go through the platform.
        PlayerPrefs.DeleteAll();
        LoginMng login = LoginMng.getInst;
        login.google_init();
        login.googleLogin();

        VAccountManager account = VAccountManager.Instance;
        Assert.Equal((defAccountType.Google, SignInSettings.PlayerId), (account.GetAccountType(), account.GetPlatformID()));
        Assert.Equal((int)LoginMng.eType.Google, PlayerPrefs.GetInt("keyLoginType"));
        Assert.Equal(SignInSettings.PlayerId, PlayerPrefs.GetString("keyLoginID"));

        // The saved sign-in is reused at once, even when the platform would now refuse.
        account.ClearData();
        // With the platform refusing, a Google account after this login can only come from the
        // saved keys.
        SignInSettings.Refuse = true;
        try
        {
            login.googleLogin();
            Assert.Equal((defAccountType.Google, SignInSettings.PlayerId), (account.GetAccountType(), account.GetPlatformID()));
        }
        finally
        {
            // Restored here so later sign-ins are not refused if the assertion above throws.
            SignInSettings.Refuse = false;
        }

        // A Facebook player's saved sign-in is not taken as the Google id: Google signs in itself.
        PlayerPrefs.SetInt("keyLoginType", (int)LoginMng.eType.FaceBook);
        PlayerPrefs.SetString("keyLoginID", "fb-7");
        login.googleLogin();
        // The saved type is FaceBook, so "fb-7" is ignored and the platform's player id is set
        // instead.
        Assert.Equal(SignInSettings.PlayerId, account.GetPlatformID());

        bool accepted = false;
        login.googleReportProgress(GPGSIds.achievement_kings_way_1, 100f, ok => accepted = ok);
        // accepted stays true only if both reports succeed. The float overload records a
        // percentage (100.0, 0 steps) and the int overload records steps (0.0, 3 steps), as the
        // last two recorded calls show.
        login.googleReportProgress(GPGSIds.achievement_kings_way_2, 3, ok => accepted &= ok);
        Assert.True(accepted);
        PlayGamesPlatform.AchievementCall[] calls = PlayGamesPlatform.Achievements.TakeLast(2).ToArray();
        Assert.Equal((GPGSIds.achievement_kings_way_1, 100.0, 0), (calls[0].Id, calls[0].Progress, calls[0].Steps));
        Assert.Equal((GPGSIds.achievement_kings_way_2, 0.0, 3), (calls[1].Id, calls[1].Progress, calls[1].Steps));
    }

    [Fact]
    public void Ad_Finished_RunsReward_Skipped_RunsFail()
    {
        // Adds a GameManager only when none exists yet, so no second one is made.
        if (GameManager.Instance == null)
        {
            new GameObject("GameManager").AddComponent<GameManager>();
        }
        int rewarded = 0, refused = 0;
        AdsMng.Init();
        try
        {
            AdsMng.Show(() => rewarded++, () => refused++);
            // The default result Finished runs only the reward callback (1, 0); after Skipped only
            // the fail callback runs, giving (1, 1).
            Assert.Equal((1, 0), (rewarded, refused));
            Advertisement.StandInResult = ShowResult.Skipped;
            AdsMng.Show(() => rewarded++, () => refused++);
            Assert.Equal((1, 1), (rewarded, refused));
        }
        finally
        {
            Advertisement.StandInResult = ShowResult.Finished;
        }
    }

    [Fact]
    public void PushMessage_InForeground_BecomesLocalNotification()
    {
        NotificationMng.Instance.Init();
        FirebaseMessaging.StandInReceiveMessage(new Dictionary<string, string> { { "title", "Camp" }, { "text", "Rested" }, { "id", "7" } }, false);
        // The message passed with true is expected to produce no local notification, so only id 7
        // should appear in Manager.Shown.
        FirebaseMessaging.StandInReceiveMessage(new Dictionary<string, string> { { "title", "Tapped" }, { "text", "-" }, { "id", "8" } }, true);

        Manager.Notification shown = Manager.Shown.Single(n => n.Id == 7);
        Assert.Equal(("Camp", "Rested"), (shown.Title, shown.Text));
        Assert.DoesNotContain(Manager.Shown, n => n.Id == 8);
    }

    [Fact]
    public void Connect_LogsLoginWithGoldAndGems()
    {
        global::FirebaseAnalytics.Connect("user-9", 1200, 30);

        Firebase.Analytics.FirebaseAnalytics.LoggedEvent e = Firebase.Analytics.FirebaseAnalytics.Events.Last();
        Assert.Equal(("login", "user-9"), (e.Name, e.UserId));
        // Parameters are flattened to name/value pairs, and the int gold and gems are logged as
        // longs (1200L, 30L).
        Assert.Equal(new object[] { "user_gold", 1200L, "user_gem", 30L }, e.Parameters.SelectMany(p => new[] { p.Name, p.Value }));
    }

    [Fact]
    public void UnpaidPurchase_KeepsNoReceipt_GrantsNothing()
    {
        using var server = GameServer.Server.Start();
        TestStart.StartNewUser();
        int gold = VUserManager.Instance.GetGold(), gem = VUserManager.Instance.GetGem();

        // The server gives the billing guid, the store is asked for the product and answers unpaid.
        long guid = 0;
        PurchaseMng.sendBillingStart("gem_pack_2", 1, p => guid = p.GetResponseData().Get<long>("Guid"));
        // Waits for the guid and for every queued request to be answered, so the store's reply has
        // been handled.
        TestStart.RunUntil(() => guid != 0 && TestStart.Settled());
        Assert.NotEqual(0, guid);
        Assert.Equal(guid, PurchaseMng.inst.GetBillingGuid());
        Assert.Equal("$0.99", PurchaseMng.inst.getPrice("gem_pack_2"));

        // An empty saved receipt and unchanged gold and gems show the unpaid answer kept and
        // granted nothing.
        Assert.Equal(string.Empty, Crypto.GetPrefsString(PurchaseMng.SAVE_KEY));
        Assert.Equal((gold, gem), (VUserManager.Instance.GetGold(), VUserManager.Instance.GetGem()));
    }
}
