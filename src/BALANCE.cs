/// <summary>
/// Holds fixed game tuning numbers as compile-time integer constants.
/// </summary>
public static class BALANCE
{
    public const int EQUIP_HISTORY_REWARD_COUNT = 10;


    public const int CLAN_LEVELUP_POINT = 100000;
}
