namespace JalbeRa
{
	public class VBattleManager
	{
		/// <summary>The kinds of battle, as the game modes (defGameMode) that hold them.</summary>
		public enum BattleType
		{
			COLOSSEUM = defGameMode.Colosseum,
		}
	}
}
