/*
 * Defines a plain four-property camp request record and a packet row whose twelve columns can be
 * reached both as properties and by name. The packet's indexer handles exactly the names in its
 * ColumnList. Text columns are converted on write with ToNotNullString and numeric ones with
 * ToInt.
 */
using System.Collections.Generic;

using HFramework;

namespace JalbeRa
{
	/// <summary>
	/// A plain holder with no column mapping. Its properties share names with packet columns, but
	/// nothing here copies between the two types.
	/// </summary>
	public class VCampRequestData
	{
		public int ID { get; set; }
		public int StatValue { get; set; }
		public int UnitCount { get; set; }
		public int JobID { get; set; }
	}

	public class VPacketCampRequestData : VIPacket
	{
		public static List<string> ColumnList = new List<string>()
		{
			"ID", "Level", "NeedStat", "StatValue", "CompleteTime", "UnitCount", "JobID", "RewardType", "RewardID", "RewardValue", "BonusGold", "ResName"
		};

		/// <summary>
		/// Strings start at string.Empty and numbers at zero, so an unfilled row reads back empty
		/// text rather than null.
		/// </summary>
		public VPacketCampRequestData()
		{
			ID = 0;
			Level = 0;
			NeedStat = string.Empty;
			StatValue = 0;
			CompleteTime = 0;
			UnitCount = 0;
			JobID = 0;
			RewardType = string.Empty;
			RewardID = string.Empty;
			RewardValue = 0;
			BonusGold = 0;
			ResName = string.Empty;
		}

		public override List<string> GetColumnList()
		{
			return ColumnList;
		}

		public int ID
		{
			get;
			set;
		}

		public int Level
		{
			get;
			set;
		}

		public string NeedStat
		{
			get;
			set;
		}

		public int StatValue
		{
			get;
			set;
		}

		public int CompleteTime
		{
			get;
			set;
		}

		public int UnitCount
		{
			get;
			set;
		}

		public int JobID
		{
			get;
			set;
		}

		public string RewardType
		{
			get;
			set;
		}

		public string RewardID
		{
			get;
			set;
		}

		public int RewardValue
		{
			get;
			set;
		}

		public int BonusGold
		{
			get;
			set;
		}

		public string ResName
		{
			get;
			set;
		}

		/// <summary>
		/// The getter boxes int properties into object, so callers have to unbox or cast to the
		/// column's type. A name not listed returns null.
		/// </summary>
		public override object this[ string index ]
		{
			get {
				switch( index ) {
					case "ID": return ID;
					case "Level": return Level;
					case "NeedStat": return NeedStat;
					case "StatValue": return StatValue;
					case "CompleteTime": return CompleteTime;
					case "UnitCount": return UnitCount;
					case "JobID": return JobID;
					case "RewardType": return RewardType;
					case "RewardID": return RewardID;
					case "RewardValue": return RewardValue;
					case "BonusGold": return BonusGold;
					case "ResName": return ResName;
				}

				return null;
			}
			set {
				switch( index ) {
					case "ID": ID = value.ToInt(); break;
					case "Level": Level = value.ToInt(); break;
					case "NeedStat": NeedStat = value.ToNotNullString(); break;
					case "StatValue": StatValue = value.ToInt(); break;
					case "CompleteTime": CompleteTime = value.ToInt(); break;
					case "UnitCount": UnitCount = value.ToInt(); break;
					case "JobID": JobID = value.ToInt(); break;
					// RewardType and RewardID are text in this packet, while VPacketAchieveInfo
					// stores its RewardType as an int.
					case "RewardType": RewardType = value.ToNotNullString(); break;
					case "RewardID": RewardID = value.ToNotNullString(); break;
					case "RewardValue": RewardValue = value.ToInt(); break;
					case "BonusGold": BonusGold = value.ToInt(); break;
					case "ResName": ResName = value.ToNotNullString(); break;
				}
			}
		}
	}
}
