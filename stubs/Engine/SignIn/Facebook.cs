// Stand-in for the Facebook.Unity SDK: logs in as SignInSettings' player (or refuses) and answers "/me" Graph queries.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET, POST, DELETE }

    public interface IResult
    {
        IDictionary<string, object> ResultDictionary { get; }
    }

    public interface IGraphResult : IResult { }

    public interface ILoginResult : IResult { }

    sealed class Result : IGraphResult, ILoginResult
    {
        public IDictionary<string, object> ResultDictionary { get; } = new Dictionary<string, object>();
    }

    public static class FB
    {
        static HideUnityDelegate s_onHideUnity;

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn { get; private set; }

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            IsInitialized = true;
            s_onHideUnity = onHideUnity;
            onInitComplete?.Invoke();
        }

        public static void ActivateApp()
        {
            // Only checks Init; the real ActivateApp logs an app activation event.
            CheckInit();
        }

        public static void LogOut()
        {
            CheckInit();
            IsLoggedIn = false;
        }

        /// <summary>The login dialog hides the game while it is open.</summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            CheckInit();
            s_onHideUnity?.Invoke(false);
            // No dialog appears; SignInSettings.Refuse alone decides, and every requested
            // permission is reported granted, whereas the real SDK shows Facebook's login dialog.
            IsLoggedIn = !UnityEngine.SignInSettings.Refuse;
            s_onHideUnity?.Invoke(true);

            Result result = new Result();
            if (IsLoggedIn)
            {
                result.ResultDictionary["user_id"] = UnityEngine.SignInSettings.PlayerId;
                result.ResultDictionary["granted_permissions"] = string.Join(",", permissions ?? new string[0]);
            }
            else
            {
                result.ResultDictionary["cancelled"] = true;
            }
            callback?.Invoke(result);
        }

        /// <summary>Answers "/me" with the requested fields among id and name (both when none are named).</summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
        {
            CheckInit();
            Result result = new Result();
            string[] parts = query.Split('?');
            // Only "/me" is answered, from SignInSettings, with no network call; the real API
            // sends the query to the Graph API.
            if (!IsLoggedIn || parts[0].Trim('/') != "me")
            {
                result.ResultDictionary["error"] = IsLoggedIn ? "unknown path " + parts[0] : "not logged in";
                callback?.Invoke(result);
                return;
            }

            string fields = "id,name";
            if (parts.Length > 1 && parts[1].StartsWith("fields="))
            {
                fields = parts[1].Substring("fields=".Length);
            }
            foreach (string field in fields.Split(','))
            {
                switch (field.Trim())
                {
                    case "id": result.ResultDictionary["id"] = UnityEngine.SignInSettings.PlayerId; break;
                    case "name": result.ResultDictionary["name"] = UnityEngine.SignInSettings.PlayerName; break;
                }
            }
            callback?.Invoke(result);
        }

        static void CheckInit()
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException("Facebook object is not yet loaded.  Did you call FB.Init()?");
            }
        }
    }
}
