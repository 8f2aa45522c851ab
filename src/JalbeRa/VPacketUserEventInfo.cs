namespace JalbeRa
{
	/// <summary>
	/// The user's part in a check event (1215): EvtType (1 daily check, 2 event check), the days
	/// received (Value) and whether today's day is still to receive (RewardType 1) or received (0).
	/// </summary>
	public class VPacketUserEventInfo
	{
		public int EvtType { get; set; }
		public int Value { get; set; }
		public int RewardType { get; set; }
	}
}
