/*
 * Holds shared Play Games enums and an invitation delegate; each enum member has an explicit
 * number, so its integer stays fixed even if members are reordered.
 */
namespace GooglePlayGames.BasicApi
{
    public enum DataSource
    {
        ReadCacheOrNetwork = 0,
        ReadNetworkOnly = 1,
    }

    public enum Gravity
    {
        /// <summary>
        /// Gravity numbers are not sequential; changing one alters the value passed when popups are
        /// placed.
        /// </summary>
        TOP = 48,
        BOTTOM = 80,
        LEFT = 3,
        RIGHT = 5,
        CENTER_HORIZONTAL = 1,
    }

    public delegate void InvitationReceivedDelegate(GooglePlayGames.BasicApi.Multiplayer.Invitation invitation, bool shouldAutoAccept);

    public enum LeaderboardCollection
    {
        Public = 1,
        Social = 2,
    }

    public enum LeaderboardStart
    {
        TopScores = 1,
        PlayerCentered = 2,
    }

    public enum LeaderboardTimeSpan
    {
        Daily = 1,
        Weekly = 2,
        AllTime = 3,
    }

    public enum VideoCaptureMode
    {
        Unknown = -1,
        File = 0,
        Stream = 1,
    }

    public enum VideoCaptureOverlayState
    {
        /// <summary>
        /// No member is zero, so default(VideoCaptureOverlayState) is not a named state.
        /// </summary>
        Unknown = -1,
        Shown = 1,
        Started = 2,
        Stopped = 3,
        Dismissed = 4,
    }

    public enum VideoQualityLevel
    {
        Unknown = -1,
        SD = 0,
        HD = 1,
        XHD = 2,
        FullHD = 3,
    }
}
