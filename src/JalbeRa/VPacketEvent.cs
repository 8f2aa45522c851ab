/*
 * Two plain records for event data: a list entry whose start and end dates are kept as strings,
 * and a reward line tied to an event by EvtType, StrID and Index.
 */
using System;


namespace JalbeRa
{
	public class VPacketEventList
	{
		public int EvtType { get; set; }
		public string StrID { get; set; }
		public string StartDate { get; set; }
		public string EndDate { get; set; }
	}

	public class VPacketEventReward
	{
		public int AssetID { get; set; }
		public int EvtType { get; set; }
		public string StrID { get; set; }
		public int Index { get; set; }
		public string RewardType { get; set; }
		public string RewardId { get; set; }
		public int RewardValue { get; set; }
	}
}
