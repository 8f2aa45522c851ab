namespace JalbeRa
{
	/// <summary>
	/// One battle in the colosseum defence history (1238): the attacker (Nickname, Level, its
	/// colosseum Point and League), when it was fought (PvpDate, a timestamp), the attacker's units
	/// (UnitList: VPacketPvpUnitData JSON) and their skins (SkinList: VPacketPvpUnitSkinData JSON).
	/// RewardType 1: its defence reward can be claimed; 0: none, or already claimed. uID names the
	/// record in the claim.
	/// </summary>
	public class VPacketPvpHistory
	{
		public long uID;
		public short RewardType;
		public string Nickname = string.Empty;
		public int Level;
		public int Point;
		public int League;
		public long PvpDate;
		public string UnitList = string.Empty;
		public string SkinList = string.Empty;
	}

	/// <summary>A unit of a colosseum team as the game server lists it: its ID (the owner its equipment names), character, grade, level.</summary>
	public class VPacketPvpUnitData
	{
		public long UniqID;
		public int AssetID;
		public int Grade;
		public int Level;
	}

	/// <summary>The skin (T_Character_Skin_Info ID) a colosseum team's character wears.</summary>
	public class VPacketPvpUnitSkinData
	{
		public int CharAID;
		public int SkinAID;
	}
}
