/*
 * Signs in through Google Play Games and exposes its achievements to LoginMng. init creates the
 * helper object, builds a configuration that requests the email, activates the platform and keeps
 * the callback. login then tries Play Games authentication and, if that fails, retries through
 * Unity's Social local user. A successful attempt copies the local user's id and name into the
 * base fields and marks the platform logged in before the callback runs.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.OurUtils;

public class GoogleP : LoginMng.IPlatforms
{
    #region CallbackDefine

    #endregion

    #region Interface
    public override void init(System.Action<bool, string, LoginMng.eType> callback)
    {
        PlayGamesHelperObject.CreateObject();

        // Initialization must finish before login or any achievement call, because those calls go
        // through PlayGamesPlatform.Instance.
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
            .RequestEmail()
            .Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.Activate();

        _callback = callback;
    }

    public override void login()
    {
        try
        {
            PlayGamesPlatform.Instance.Authenticate((bool success) =>
            {
                if (success)
                {
                    string name = $"username: {Social.localUser.userName}"
                        + "\n" + $"User ID : {Social.localUser.id}";

                    _Id = Social.localUser.id;
                    _Name = Social.localUser.userName;
                    _login = true;

                    if (_callback != null)
                    {
                        _callback(success, string.Empty, Type);
                    }
                }
                else
                {
                    // The fallback reports its own result, success or failure, to the callback;
                    // the first attempt only reports success.
                    Social.localUser.Authenticate((bool success2) =>
                    {
                        if (success2)
                        {
                            string name = $"username: {Social.localUser.userName}"
                                + "\n" + $"User ID : {Social.localUser.id}";

                            _Id = Social.localUser.id;
                            _Name = Social.localUser.userName;
                            _login = true;
                        }

                        if (_callback != null)
                        {
                            _callback(success2, string.Empty, Type);
                        }
                    });
                }
            });
        }
        catch (Exception)
        {
            // Only an exception thrown while starting authentication lands here, and it is
            // reported with the description "exception".
            if (_callback != null)
            {
                _callback(false, "exception", Type);
            }
        }
    }

    /// <summary>
    /// Signs out of Play Games and clears the login flag; Id and Name keep their last values.
    /// </summary>
    public override void logout()
    {
        PlayGamesPlatform.Instance.SignOut();
        _login = false;
    }

    public override LoginMng.eType Type
    {
        get { return LoginMng.eType.Google; }
    }

    public void showAchievement()
    {
        Social.ShowAchievementsUI();
    }

    public void ReportProgress(string inName, float inPercent, Action<bool> inCallbackResult)
    {
        PlayGamesPlatform.Instance.ReportProgress(inName, inPercent, inCallbackResult);
    }

    public void IncrementAchievement(string inName, int inSteps, Action<bool> inCallbackResult)
    {
        PlayGamesPlatform.Instance.IncrementAchievement(inName, inSteps, inCallbackResult);
    }
    #endregion

    static string TAG = "-TEST:GoogleP-";
}
