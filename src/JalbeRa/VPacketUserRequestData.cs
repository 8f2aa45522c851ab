/*
 * Holds a player's camp request state as sixteen columns that can be read and written by name,
 * like the other packets. Most columns are ints and JoinUnitList is text. The two date columns are
 * stored as long timestamps. Through the indexer they are read as the result of
 * NetTimeUtil.TimeFromTimestamp and written from any value ToDateTime accepts.
 */
using System.Collections.Generic;

using HFramework;

namespace JalbeRa
{
	public class VPacketUserRequestData : VIPacket
	{
		public static List<string> ColumnList = new List<string>()
		{
			"CampID", "CampLv", "CampExp", "DailyCount", "RefreshCount", "StateType", "RequestAID", "JobID", "JoinUnitList", "StartDate", "NextExpPoint", "InvestTime", "InvestGold", "InvestGem", "InvestDate", "MinExpPoint"

		};

		public VPacketUserRequestData()
		{
			CampID = 0;
			CampLv = 0;
			CampExp = 0;
			DailyCount = 0;
			RefreshCount = 0;
			StateType = 0;
			RequestAID = 0;
			JobID = 0;
			JoinUnitList = string.Empty;
			// The date columns start at timestamp zero. Reading them by name still passes zero
			// through NetTimeUtil instead of returning null.
			StartDate = 0;
			NextExpPoint = 0;
			InvestTime = 0;
			InvestGold = 0;
			InvestGem = 0;
			InvestDate = 0;
			MinExpPoint = 0;
		}

		public override List<string> GetColumnList()
		{
			return ColumnList;
		}

		public int CampID
		{
			get;
			set;
		}

		public int CampLv
		{
			get;
			set;
		}

		public int CampExp
		{
			get;
			set;
		}

		public int DailyCount
		{
			get;
			set;
		}

		public int RefreshCount
		{
			get;
			set;
		}

		public int StateType
		{
			get;
			set;
		}

		public int RequestAID
		{
			get;
			set;
		}

		public int JobID
		{
			get;
			set;
		}

		public string JoinUnitList
		{
			get;
			set;
		}

		/// <summary>
		/// Direct property access gives the raw long, while the indexer returns the converted time
		/// for the same column.
		/// </summary>
		public long StartDate
		{
			get;
			set;
		}

		public int NextExpPoint
		{
			get;
			set;
		}
		
		public int InvestTime
		{
			get;
			set;
		}

		public int InvestGold
		{
			get;
			set;
		}

		public int InvestGem
		{
			get;
			set;
		}

		/// <summary>
		/// Stored as a long timestamp like StartDate. The indexer converts it in both directions.
		/// </summary>
		public long InvestDate
		{
			get;
			set;
		}

		public int MinExpPoint
		{
			get;
			set;
		}

		/// <summary>
		/// Unknown names read as null and are ignored on write, as in the other packets.
		/// </summary>
		public override object this[ string index ]
		{
			get {
				switch( index ) {
					case "CampID": return CampID;
					case "CampLv": return CampLv;
					case "CampExp": return CampExp;
					case "DailyCount": return DailyCount;
					case "RefreshCount": return RefreshCount;
					case "StateType": return StateType;
					case "RequestAID": return RequestAID;
					case "JobID": return JobID;
					case "JoinUnitList": return JoinUnitList;
					// Date columns read as the NetTimeUtil conversion of the stored long.
					case "StartDate": return NetTimeUtil.TimeFromTimestamp(StartDate);
					case "NextExpPoint": return NextExpPoint;
					case "InvestTime": return InvestTime;
					case "InvestGold": return InvestGold;
					case "InvestGem": return InvestGem;
					case "InvestDate": return NetTimeUtil.TimeFromTimestamp(InvestDate);
					case "MinExpPoint": return MinExpPoint;
				}

				return null;
			}
			set {
				switch( index ) {
					case "CampID": CampID = value.ToInt(); break;
					case "CampLv": CampLv = value.ToInt(); break;
					case "CampExp": CampExp = value.ToInt(); break;
					case "DailyCount": DailyCount = value.ToInt(); break;
					case "RefreshCount": RefreshCount = value.ToInt(); break;
					case "StateType": StateType = value.ToInt(); break;
					case "RequestAID": RequestAID = value.ToInt(); break;
					case "JobID": JobID = value.ToInt(); break;
					case "JoinUnitList": JoinUnitList = value.ToNotNullString(); break;
					// The write path reverses the read path: the value becomes a DateTime through
					// ToDateTime, then a long through TimestampFromDateTime. A read-then-write
					// round trip keeps the stored number only as far as these two conversions undo
					// each other.
					case "StartDate": StartDate = NetTimeUtil.TimestampFromDateTime(value.ToDateTime()); break;
					case "NextExpPoint": NextExpPoint = value.ToInt(); break;
					case "InvestTime": InvestTime = value.ToInt(); break;
					case "InvestGold": InvestGold = value.ToInt(); break;
					case "InvestGem": InvestGem = value.ToInt(); break;
					case "InvestDate": InvestDate = NetTimeUtil.TimestampFromDateTime(value.ToDateTime()); break;
					case "MinExpPoint": MinExpPoint = value.ToInt(); break;
				}
			}
		}
	}
}
