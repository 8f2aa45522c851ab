/*
 * Manages sign-in across platforms through a lazily created singleton that keeps one IPlatforms
 * object per login type. login creates and initializes a platform on first use, reuses it
 * afterwards and reports through a callback. googleLogin, facebookLogin and appleLogin read the
 * last saved type and id from PlayerPrefs. With no id or a different type they run a full sign-in;
 * otherwise they reuse the saved id and call their result callback directly. Each result callback
 * passes the id to the account manager or reports failure to the game manager, saves the login on
 * success and then starts the app.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using HFramework;
using JalbeRa;

public class LoginMng
{
    /// <summary>
    /// These values are saved to PlayerPrefs as ints, so reordering the members changes what stored
    /// values mean; 0 is None and is also what a missing key reads as.
    /// </summary>
    public enum eType
    {
        None = 0,
        Guest,
        Google,
        FaceBook,
        AppleGameCenter,
    }

    private static LoginMng inst = null;
    private const string TAG = "-TEST-LoginMng-";

    const string _keyLoginType = "keyLoginType";
    const string _keyLoginID = "keyLoginID";
    eType _load_loginType = eType.None;
    string _load_Id = string.Empty;
    /// <summary>
    /// Set by google_init or by login's Google branch, so Play Games initialization runs once;
    /// googleLogin's reuse path does nothing until this is set.
    /// </summary>
    bool _google_init_once = false;
    /// <summary>
    /// One platform per type. Add throws on a duplicate key, so each insertion comes after a
    /// ContainsKey check or, in google_init, after the once flag.
    /// </summary>
    Dictionary<eType, IPlatforms> _platforms = new Dictionary<eType, IPlatforms>();

    /// <summary>
    /// Base contract for a sign-in platform: init receives the result callback, login reports
    /// through it, and Id, Name and IsLogin read the fields that the subclass fills.
    /// </summary>
    public abstract class IPlatforms
    {
        #region Interface
        public abstract void init(System.Action<bool, string, LoginMng.eType> callback);
        public abstract void login();
        public abstract void logout();
        public abstract eType Type { get; }
        #endregion

        #region Event
        public string Id
        {
            get { return _Id; }
        }
        public string Name
        {
            get { return _Name; }
        }
        public bool IsLogin
        {
            get { return _login; }
        }
        public void setCallback(System.Action<bool, string, LoginMng.eType> inCallback)
        {
            _callback = inCallback;
        }
        /// <summary>
        /// Lets LoginMng inject a saved or server id, which overwrites whatever login stored.
        /// </summary>
        public virtual void setUserId(string inGetServerUserId)
        {
            _Id = inGetServerUserId;
        }
        #endregion

        #region Member
        protected string _Name;
        protected string _Id;
        protected bool _login;
        protected System.Action<bool, string, LoginMng.eType> _callback;
        #endregion
    }

    public static LoginMng getInst
    {
        get
        {
            if (inst == null)
            {
                inst = new LoginMng();
            }
            return inst;
        }
    }

    #region CallBack
    /// <summary>
    /// OnStartApp runs whether sign-in succeeded or failed; on success the account is set before
    /// the login is saved.
    /// </summary>
    public void CallbackGoogleLogin(bool inSuccess, string inDescript, LoginMng.eType inType)
    {
        if (inSuccess)
        {
            Singleton<VAccountManager>.Instance.SetAccountType(defAccountType.Google, getInst.userId(inType), true);
        }
        else
        {
            GameManager.Instance.SetFailLoginModule(defAccountType.Google);
        }

        if (inSuccess)
        {
            getInst.loginInfoSave(inType, getInst.userId(inType));
        }

        Singleton<NordeRenSetting>.Instance.OnStartApp();
    }

    public void CallbackFacebookLogin(bool inSuccess, string inDescript, LoginMng.eType inType)
    {
        if (inSuccess)
        {
            Singleton<VAccountManager>.Instance.SetAccountType(defAccountType.FaceBook, getInst.userId(inType), true);
        }
        else
        {
            GameManager.Instance.SetFailLoginModule(defAccountType.FaceBook);
        }

        if (inSuccess)
        {
            getInst.loginInfoSave(inType, getInst.userId(inType));
        }

        Singleton<NordeRenSetting>.Instance.OnStartApp();

        // A Google sign-in with no callback follows every Facebook result, success or failure.
        getInst.login(eType.Google, null);
    }

    public void CallbackAppleLogin(bool inSuccess, string inDescript, LoginMng.eType inType)
    {
        if (inSuccess)
        {
            // 애플 로그인을 진행해준다.
            Singleton<VAccountManager>.Instance.SetAccountType(defAccountType.GameCenter, getInst.userId(inType), true);
        }
        else
        {
            GameManager.Instance.SetFailLoginModule(defAccountType.GameCenter);
        }

        if (inSuccess)
        {
            getInst.loginInfoSave(inType, getInst.userId(inType));
        }

        Singleton<NordeRenSetting>.Instance.OnStartApp();
    }
    #endregion

    /// <summary>
    /// Registers Google with a null callback; a later login call attaches its own callback through
    /// setCallback before signing in.
    /// </summary>
    public void google_init()
    {
        if (_google_init_once)
        {
            return;
        }

        LoginMng.IPlatforms platform = createPlatform(eType.Google);
        if (platform != null)
        {
            platform.init(null);
            _platforms.Add(LoginMng.eType.Google, platform);
        }

        _google_init_once = true;
    }

    #region Function
    public void login(LoginMng.eType inType, System.Action<bool, string, LoginMng.eType> inCallback)
    {
        if (_platforms.ContainsKey(inType))
        {
            if (_platforms[inType].IsLogin)
            {
                // If the platform is already signed in, success is reported at once without
                // contacting it.
                inCallback?.Invoke(true, String.Empty, inType);
            }
            else
            {
                // A later caller's callback replaces the earlier one before the new attempt.
                _platforms[inType].setCallback(inCallback);
                _platforms[inType].login();
            }
        }
        else
        {
            LoginMng.IPlatforms platform = createPlatform(inType);
            if (platform != null)
            {
                // Google is initialized the same way as in google_init, then given the callback.
                if (inType != eType.Google)
                {
                    platform.init(inCallback);
                }
                else
                {
                    platform.init(null);
                    platform.setCallback(inCallback);
                    // Marks Google as initialized so google_init will not register a second
                    // instance.
                    _google_init_once = true;
                }

                _platforms.Add(inType, platform);
                platform.login();
            }
            else
            {
                // Types that createPlatform does not build, such as None and AppleGameCenter, end
                // here with a failure report.
                inCallback?.Invoke(false, String.Empty, inType);
            }
        }
    }

    public void googleLogin()
    {
        const LoginMng.eType google = LoginMng.eType.Google;

        // The stored id decides the path. With none, or one saved by another platform, a full
        // platform sign-in runs; with Google's own, the id is reused at once.
        loginInfoLoad();

        if (String.IsNullOrEmpty(_load_Id) || _load_loginType != google)
        {
            login(google, CallbackGoogleLogin);
        }
        else
        {
            // Reuse returns with no callback until Google has been initialized, because setUserId
            // and the result callback need the registered platform.
            if (!_google_init_once)
            {
                return;
            }

            setUserId(google, _load_Id);
            CallbackGoogleLogin(true, String.Empty, google);
            // Then signs in to Play Games with no callback, so the result only updates the
            // platform's fields.
            login(eType.Google, null);
        }
    }

    public void facebookLogin()
    {
        loginInfoLoad();
        const LoginMng.eType facebook = LoginMng.eType.FaceBook;

        if (string.IsNullOrEmpty(_load_Id) || _load_loginType != facebook)
        {
            login(facebook, CallbackFacebookLogin);
        }
        else
        {
            // Reuse registers Facebook without calling init, then injects the saved id.
            LoginMng.IPlatforms platform = createPlatform(facebook);
            if (platform != null && !_platforms.ContainsKey(facebook))
            {
                // The Facebook entry is added only when none is registered yet.
                _platforms.Add(facebook, platform);
            }

            setUserId(facebook, _load_Id);
            CallbackFacebookLogin(true, String.Empty, facebook);
        }
    }

    public void appleLogin()
    {
        loginInfoLoad();
        const LoginMng.eType apple = LoginMng.eType.AppleGameCenter;

        if (string.IsNullOrEmpty(_load_Id) || _load_loginType != apple)
        {
            login(apple, CallbackAppleLogin);
        }
        else
        {
            LoginMng.IPlatforms platform = createPlatform(apple);
            if (platform != null && !_platforms.ContainsKey(apple))
            {
                _platforms.Add(apple, platform);
            }

            setUserId(apple, _load_Id);
            CallbackAppleLogin(true, String.Empty, apple);
            login(eType.AppleGameCenter, null); // 플래폼만 google을 달아둬야 서버 time check함수 사용 가능
        }
    }

    public void logout(LoginMng.eType inType)
    {
        if (_platforms.ContainsKey(inType))
        {
            _platforms[inType].logout();
        }
    }

    public void logoutAll()
    {
        // Saved login info is cleared first. Then every platform logs out and the registry is
        // emptied, so later logins create fresh platforms.
        loginInfoReset();

        foreach (KeyValuePair<LoginMng.eType, LoginMng.IPlatforms> pair in _platforms)
        {
            pair.Value.logout();
        }

        _platforms.Clear();
    }

    public void loginInfoSave(LoginMng.eType inType, string inGetServerId)
    {
        // Saves the registered platform's Type and Id; an unregistered type saves nothing.
        if (_platforms.ContainsKey(inType))
        {
            PlayerPrefs.SetInt(_keyLoginType, (int)_platforms[inType].Type);
            PlayerPrefs.SetString(_keyLoginID, _platforms[inType].Id);
            PlayerPrefs.Save();
        }
    }

    public void loginInfoLoad()
    {
        // Missing keys read as 0 and an empty string, which gives None and no id and sends each
        // login method to a full sign-in.
        _load_loginType = (LoginMng.eType)PlayerPrefs.GetInt(_keyLoginType);
        _load_Id = PlayerPrefs.GetString(_keyLoginID);
    }

    /// <summary>
    /// Resets both the PlayerPrefs entries and the in-memory copies, so the next login method sees
    /// no saved login.
    /// </summary>
    private void loginInfoReset()
    {
        PlayerPrefs.SetInt(_keyLoginType, 0);
        PlayerPrefs.SetString(_keyLoginID, string.Empty);
        PlayerPrefs.Save();
        _load_loginType = LoginMng.eType.None;
        _load_Id = string.Empty;
    }

    public bool logined(LoginMng.eType inType)
    {
        if (_platforms.ContainsKey(inType))
        {
            return _platforms[inType].IsLogin;
        }
        return false;
    }

    public string userId(LoginMng.eType inType)
    {
        // An unregistered type gives an empty id.
        if (_platforms.ContainsKey(inType))
        {
            return _platforms[inType].Id;
        }
        return string.Empty;
    }

    public string name(LoginMng.eType inType)
    {
        if (_platforms.ContainsKey(inType))
        {
            return _platforms[inType].Name;
        }
        return string.Empty;
    }

    public void setUserId(LoginMng.eType inType, string inId)
    {
        if (_platforms.ContainsKey(inType))
        {
            _platforms[inType].setUserId(inId);
        }
    }

    #region Google Ext
    public void callbackShowAchievement(bool inSuccess, string inDescript, LoginMng.eType inType)
    {
        if (!inSuccess)
        {
            return;
        }

        // This is reached only after login(Google, ...) succeeded, so the Google entry exists
        // here.
        var google = _platforms[eType.Google] as GoogleP;
        google.showAchievement();
    }

    public void showGoogleAchievement()
    {
        // Signs in first when Google is missing or signed out, then shows the achievements from
        // the callback.
        if (!_platforms.ContainsKey(LoginMng.eType.Google) || !_platforms[eType.Google].IsLogin)
        {
            login(eType.Google, callbackShowAchievement);
        }
        else
        {
            var google = _platforms[eType.Google] as GoogleP;
            google.showAchievement();
        }
    }

    /// <summary>
    /// Both overloads return without calling the result callback when Google is unregistered or
    /// signed out; the float version reports progress and the int version adds steps.
    /// </summary>
    public void googleReportProgress(string inName, float inPercent, Action<bool> inCallbackResult)
    {
        if (!_platforms.ContainsKey(eType.Google))
        {
            return;
        }

        var google = _platforms[eType.Google] as GoogleP;
        if (!google.IsLogin)
        {
            return;
        }

        google.ReportProgress(inName, inPercent, inCallbackResult);
    }

    public void googleReportProgress(string inName, int inSteps, Action<bool> inCallbackResult)
    {
        if (!_platforms.ContainsKey(eType.Google))
        {
            return;
        }

        var google = _platforms[eType.Google] as GoogleP;
        if (!google.IsLogin)
        {
            return;
        }

        google.IncrementAchievement(inName, inSteps, inCallbackResult);
    }
    #endregion
    #endregion

    #region Platform

    /// <summary>
    /// Only Google, Facebook and Guest have platform classes here; None and any other type give
    /// null.
    /// </summary>
    private IPlatforms createPlatform(eType inType)
    {
        switch (inType)
        {
            case LoginMng.eType.None: 
                return null;
            case LoginMng.eType.Google:
                return new GoogleP();
            case LoginMng.eType.FaceBook:
                return new FacebookP();
            case LoginMng.eType.Guest:
                return new GuestP();
            default:
                return null;
        }
    }
    #endregion
}
