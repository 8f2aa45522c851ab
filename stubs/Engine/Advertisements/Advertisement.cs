// Stand-in for Unity Ads (UnityEngine.Advertisements): an ad ends with the result StandInResult names.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        /// <summary>How the next ads end (the Host's --ad or a test sets it).</summary>
        public static ShowResult StandInResult = ShowResult.Finished;

        static bool s_initialized;

        public static void Initialize(string gameId, bool testMode = false)
        {
            s_initialized = !string.IsNullOrEmpty(gameId);
        }

        public static bool IsReady(string placementId)
        {
            return s_initialized && !string.IsNullOrEmpty(placementId);
        }

        /// <summary>An ad that is not ready ends as Failed.</summary>
        public static void Show(string placementId, ShowOptions showOptions)
        {
            ShowResult result = IsReady(placementId) ? StandInResult : ShowResult.Failed;
            showOptions?.resultCallback?.Invoke(result);
        }
    }
}
