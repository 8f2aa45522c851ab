namespace JalbeRa
{
	/// <summary>
	/// The user's colosseum record (1235): the round and mode it belongs to, the league and its
	/// points, when it last changed (UpdateDate, a timestamp), the rank now and in the last round,
	/// and the league whose reward the last round gave.
	/// </summary>
	public class VPacketColosseumRecord
	{
		public int RoundID;
		public int ModeIndex;
		public int League;
		public int Point;
		public int Rank;
		public int PrevRank;
		public int RewardLeague;
		public long UpdateDate;
	}
}
