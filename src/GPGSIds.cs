/// <summary>
/// Holds achievement identifier strings as compile-time constants, twenty in all, grouped into four
/// series of five numbered steps. Because they are const, each value is copied into a calling
/// assembly when that assembly compiles, so an edit here takes effect there only after the caller
/// is rebuilt.
/// </summary>
public static class GPGSIds
{
    /// <summary>
    /// Wandering souls series; suffixes 1 to 5 name its five steps, each with its own id string.
    /// </summary>
    public const string achievement_wandering_souls_1 = "<ACHIEVEMENT_ID_WANDERING_SOULS_1>";
    public const string achievement_wandering_souls_2 = "<ACHIEVEMENT_ID_WANDERING_SOULS_2>";
    public const string achievement_wandering_souls_3 = "<ACHIEVEMENT_ID_WANDERING_SOULS_3>";
    public const string achievement_wandering_souls_4 = "<ACHIEVEMENT_ID_WANDERING_SOULS_4>";
    public const string achievement_wandering_souls_5 = "<ACHIEVEMENT_ID_WANDERING_SOULS_5>";

    /// <summary>
    /// Frontier of destiny series, with the same five-step layout as the one above.
    /// </summary>
    public const string achievement_frontier_of_destiny_1 = "<ACHIEVEMENT_ID_FRONTIER_OF_DESTINY_1>";
    public const string achievement_frontier_of_destiny_2 = "<ACHIEVEMENT_ID_FRONTIER_OF_DESTINY_2>";
    public const string achievement_frontier_of_destiny_3 = "<ACHIEVEMENT_ID_FRONTIER_OF_DESTINY_3>";
    public const string achievement_frontier_of_destiny_4 = "<ACHIEVEMENT_ID_FRONTIER_OF_DESTINY_4>";
    public const string achievement_frontier_of_destiny_5 = "<ACHIEVEMENT_ID_FRONTIER_OF_DESTINY_5>";

    /// <summary>
    /// Crisis of paradise series, again with steps 1 to 5.
    /// </summary>
    public const string achievement_crisis_of_paradise_1 = "<ACHIEVEMENT_ID_CRISIS_OF_PARADISE_1>";
    public const string achievement_crisis_of_paradise_2 = "<ACHIEVEMENT_ID_CRISIS_OF_PARADISE_2>";
    public const string achievement_crisis_of_paradise_3 = "<ACHIEVEMENT_ID_CRISIS_OF_PARADISE_3>";
    public const string achievement_crisis_of_paradise_4 = "<ACHIEVEMENT_ID_CRISIS_OF_PARADISE_4>";
    public const string achievement_crisis_of_paradise_5 = "<ACHIEVEMENT_ID_CRISIS_OF_PARADISE_5>";

    /// <summary>
    /// Kings way series, the last group of five.
    /// </summary>
    public const string achievement_kings_way_1 = "<ACHIEVEMENT_ID_KINGS_WAY_1>";
    public const string achievement_kings_way_2 = "<ACHIEVEMENT_ID_KINGS_WAY_2>";
    public const string achievement_kings_way_3 = "<ACHIEVEMENT_ID_KINGS_WAY_3>";
    public const string achievement_kings_way_4 = "<ACHIEVEMENT_ID_KINGS_WAY_4>";
    public const string achievement_kings_way_5 = "<ACHIEVEMENT_ID_KINGS_WAY_5>";
}
