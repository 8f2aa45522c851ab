namespace JalbeRa
{
	/// <summary>
	/// The user's Gochiri mission (1230, and as JSON in a claimed reward's result): its level (the
	/// table row's _index), the row's ID, the progress, and RewardState 0 = in progress,
	/// 1 = done (the reward can be claimed), 2 = the last reward was claimed.
	/// </summary>
	public class VPacketGochiriMission
	{
		public int Level;
		public int RewardState;
		public int AssetID;
		public int Achieve;
	}
}
