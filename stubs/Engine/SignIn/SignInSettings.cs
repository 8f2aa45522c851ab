// Stand-in for the platform accounts behind Google Play Games, Social and Facebook: who signs in, or a refusal.
namespace UnityEngine
{
    public static class SignInSettings
    {
        public static string PlayerId = "player-1";
        public static string PlayerName = "Player";
        /// <summary>When true, every sign-in is refused.</summary>
        public static bool Refuse;
    }
}
