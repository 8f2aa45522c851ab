// Stand-in for UnityEngine.Social and UnityEngine.SocialPlatforms: one local user that signs in as SignInSettings' player.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string id { get; }
        string userName { get; }
    }

    public interface ILocalUser : IUserProfile
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    public static class Social
    {
        sealed class LocalUser : ILocalUser
        {
            public string id { get; set; } = "0";
            public string userName { get; set; } = "Lerpz";
            public bool authenticated { get; set; }

            public void Authenticate(Action<bool> callback)
            {
                // No platform sign-in happens; SignInSettings.Refuse alone decides.
                authenticated = !SignInSettings.Refuse;
                if (authenticated)
                {
                    id = SignInSettings.PlayerId;
                    userName = SignInSettings.PlayerName;
                }
                callback?.Invoke(authenticated);
            }
        }

        static readonly LocalUser s_user = new LocalUser();

        public static ILocalUser localUser { get { return s_user; } }

        /// <summary>How many times the achievements screen was opened.</summary>
        public static int AchievementsUIShown;

        public static void ShowAchievementsUI()
        {
            // Only counts openings, and only for a signed-in user; Unity's ShowAchievementsUI
            // opens the platform's achievements screen.
            if (s_user.authenticated)
            {
                AchievementsUIShown++;
            }
        }

        internal static void SignOut()
        {
            s_user.authenticated = false;
        }
    }
}
