using JalbeRa;

public static class GlobalDefine
{
	/// <summary>The World map's game modes, as defGameMode numbers them.</summary>
	public enum eGameMode
	{
		Field	= defGameMode.Explore,	// 탐색
		Story	= defGameMode.Scenario,	// 스토리
	}
}
