// Stand-in for the Google Play Games plug-in: signs in through Social's local user and records achievement calls.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public Builder RequestEmail()
            {
                return this;
            }

            public PlayGamesClientConfiguration Build()
            {
                // RequestEmail has no effect here, and InitializeInstance ignores the
                // configuration; the real plug-in asks for the player's email when RequestEmail is
                // set.
                return new PlayGamesClientConfiguration();
            }
        }
    }
}

namespace GooglePlayGames.OurUtils
{
    public class PlayGamesHelperObject : UnityEngine.MonoBehaviour
    {
        static PlayGamesHelperObject instance;

        public static void CreateObject()
        {
            if (instance != null)
            {
                return;
            }
            UnityEngine.GameObject obj = new UnityEngine.GameObject("PGPHelper");
            UnityEngine.Object.DontDestroyOnLoad(obj);
            instance = obj.AddComponent<PlayGamesHelperObject>();
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        /// <summary>One achievement call: Steps is 0 for ReportProgress, Progress is 0 for IncrementAchievement.</summary>
        public struct AchievementCall
        {
            public string Id;
            public double Progress;
            public int Steps;
            public bool Accepted;
        }

        /// <summary>Every achievement call, in order.</summary>
        public static readonly List<AchievementCall> Achievements = new List<AchievementCall>();

        static PlayGamesPlatform sInstance;

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (sInstance == null)
                {
                    InitializeInstance(new PlayGamesClientConfiguration.Builder().Build());
                }
                return sInstance;
            }
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            sInstance = new PlayGamesPlatform();
        }

        public static PlayGamesPlatform Activate()
        {
            return Instance;
        }

        public void Authenticate(Action<bool> callback)
        {
            UnityEngine.Social.localUser.Authenticate(callback);
        }

        public void SignOut()
        {
            UnityEngine.Social.SignOut();
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Record(new AchievementCall { Id = achievementID, Progress = progress }, callback);
        }

        public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
        {
            Record(new AchievementCall { Id = achievementID, Steps = steps }, callback);
        }

        static void Record(AchievementCall call, Action<bool> callback)
        {
            // Acceptance follows only the local user's signed-in flag, and nothing is sent; the
            // real plug-in reports to Play Games services.
            call.Accepted = UnityEngine.Social.localUser.authenticated;
            Achievements.Add(call);
            callback?.Invoke(call.Accepted);
        }
    }
}
