/*
 * Holds one achievement row as typed properties that can also be read and written by column name.
 * ColumnList gives the column names, and the indexer maps each one to its property. On write,
 * incoming values are converted with ToInt or ToNotNullString.
 */
using System.Collections.Generic;

using HFramework;

namespace JalbeRa
{
	public class VPacketAchieveInfo : VIPacket
	{
		/// <summary>
		/// This one static list is shared by every instance and returned by GetColumnList, so
		/// changing it affects them all.
		/// </summary>
		public static List<string> ColumnList = new List<string>()
		{
			"AssetID", "ModeType", "Level", "MaxLevel", "Achieve", "Require", "RewardType", "rType", "rID", "rValue"
		};

		public VPacketAchieveInfo()
		{
			AssetID = 0;
			ModeType = 0;
			Level = 0;
			MaxLevel = 0;
			Achieve = 0;
			Require = 0;
			RewardType = 0;
			rType = string.Empty;
			rID = string.Empty;
			rValue = 0;
		}

		public override List<string> GetColumnList()
		{
			return ColumnList;
		}

		public int AssetID
		{
			get;
			set;
		}

		public int ModeType
		{
			get;
			set;
		}

		public int Level
		{
			get;
			set;
		}

		public int MaxLevel
		{
			get;
			set;
		}

		public int Achieve
		{
			get;
			set;
		}

		public int Require
		{
			get;
			set;
		}

		public int RewardType
		{
			get;
			set;
		}

		public string rType
		{
			get;
			set;
		}

		public string rID
		{
			get;
			set;
		}

		public int rValue
		{
			get;
			set;
		}

		/// <summary>
		/// Unknown column names read as null and are ignored on write, with no error in either
		/// direction.
		/// </summary>
		public override object this[ string index ]
		{
			get {
				switch( index ) {
					case "AssetID": return AssetID;
					case "ModeType": return ModeType;
					case "Level": return Level;
					case "MaxLevel": return MaxLevel;
					case "Achieve": return Achieve;
					case "Require": return Require;
					case "RewardType": return RewardType;
					case "rType": return rType;
					case "rID": return rID;
					case "rValue": return rValue;
				}

				return null;
			}
			set {
				switch( index ) {
					case "AssetID": AssetID = value.ToInt(); break;
					case "ModeType": ModeType = value.ToInt(); break;
					case "Level": Level = value.ToInt(); break;
					case "MaxLevel": MaxLevel = value.ToInt(); break;
					case "Achieve": Achieve = value.ToInt(); break;
					case "Require": Require = value.ToInt(); break;
					case "RewardType": RewardType = value.ToInt(); break;
					// rType and rID are the only text columns and go through ToNotNullString;
					// every other column goes through ToInt.
					case "rType": rType = value.ToNotNullString(); break;
					case "rID": rID = value.ToNotNullString(); break;
					case "rValue": rValue = value.ToInt(); break;
				}
			}
		}
	}
}
