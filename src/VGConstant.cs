using JalbeRa;

/// <summary>The game modes (the values of defGameMode) by the names the character list gives them.</summary>
public static class VGConstant
{
	public const int GAMEMODE_NORMAL = defGameMode.Explore;
	public const int GAMEMODE_BOSS = defGameMode.Dungeon;
	public const int GAMEMODE_STORY_VK = defGameMode.Scenario;
	public const int GAMEMODE_HARD = defGameMode.DarkMode;
	public const int GAMEMODE_COLLECTION = defGameMode.Academy;
	public const int GAMEMODE_COLOSSEUM = defGameMode.Colosseum;
}
