/*
 * Holds one colosseum ranking entry with twelve columns, reachable both by property and by name.
 * Scalar columns are converted on write with ToLong, ToInt or ToNotNullString. The five list-like
 * columns keep a string value as given and pass any other value through ToJson, so these
 * properties only ever hold strings. SetCopy overwrites every field of this entry from another
 * entry.
 */
using System.Collections.Generic;

using HFramework;

namespace JalbeRa
{
	public class VPacketColosseumRank : VIPacket
	{
		/// <summary>
		/// This static list is shared by all instances and returned by GetColumnList. Its twelve
		/// names match the indexer's cases one for one.
		/// </summary>
		public static List<string> ColumnList = new List<string>()
		{
			"uPlayerID", "Nickname", "CountryFlag", "League", "Point", "Level", "Intimacy", "UnitList", "EquipList", "OptionList", "DefenceInfo", "SkinList"

		};

		public VPacketColosseumRank()
		{
			uPlayerID = 0;									//	플레이어 ID
			Nickname = string.Empty;						//	닉네임
			CountryFlag = string.Empty;						//	국기
			League = 0;										//	콜로세움 리그
			Point = 0;										//	콜로세움 포인트
			Level = 0;										//	레벨
			Intimacy = 0;									//	우애도
			UnitList = string.Empty;						//	배치된 유닛 정보
			EquipList = string.Empty;						//	장착된 장비 정보
			OptionList = string.Empty;						//	장착된 능력 정보
			DefenceInfo = string.Empty;						//	전투에 사용되는 스텟 등에 관한 정보
			SkinList = string.Empty;						//	스킨 리스트
		}

		public override List<string> GetColumnList()
		{
			return ColumnList;
		}

		/// <summary>
		/// This is the only 64-bit column, and the indexer setter uses ToLong so the full range is
		/// kept.
		/// </summary>
		public long uPlayerID										//	플레이어 ID
		{
			get;
			set;
		}

		public string Nickname									//	닉네임
		{
			get;
			set;
		}

		public string CountryFlag									//	국기
		{
			get;
			set;
		}

		public int League											//	콜로세움 리그
		{
			get;
			set;
		}

		public int Point											//	콜로세움 포인트
		{
			get;
			set;
		}

		public int Level											//	레벨
		{
			get;
			set;
		}

		public int Intimacy											//	우애도
		{
			get;
			set;
		}

		public string UnitList										//	배치된 유닛 정보
		{
			get;
			set;
		}

		public string EquipList										//	장착된 장비 정보
		{
			get;
			set;
		}

		public string OptionList									//	장착된 능력 정보
		{
			get;
			set;
		}

		public string DefenceInfo									//	전투에 사용되는 스텟 등에 관한 정보
		{
			get;
			set;
		}

		public string SkinList										//	스킨 리스트
		{
			get;
			set;
		}

		/// <summary>
		/// Copies all twelve fields by assignment, leaving the argument unchanged. Passing null
		/// throws a NullReferenceException on the first assignment, before any field is changed.
		/// </summary>
		public void SetCopy( VPacketColosseumRank _copyData )
		{
			uPlayerID = _copyData.uPlayerID;
			Nickname = _copyData.Nickname;
			CountryFlag = _copyData.CountryFlag;
			League = _copyData.League;
			Point = _copyData.Point;
			Level = _copyData.Level;
			Intimacy = _copyData.Intimacy;
			UnitList = _copyData.UnitList;
			EquipList = _copyData.EquipList;
			OptionList = _copyData.OptionList;
			DefenceInfo = _copyData.DefenceInfo;
			SkinList = _copyData.SkinList;
		}

		/// <summary>
		/// Unknown names read as null and are ignored on write.
		/// </summary>
		public override object this[ string index ]
		{
			get {
				switch( index ) {
					case "uPlayerID": return uPlayerID;
					case "Nickname": return Nickname;
					case "CountryFlag": return CountryFlag;
					case "League": return League;
					case "Point": return Point;
					case "Level": return Level;
					case "Intimacy": return Intimacy;
					case "UnitList": return UnitList;
					case "EquipList": return EquipList;
					case "OptionList": return OptionList;
					case "DefenceInfo": return DefenceInfo;
					case "SkinList": return SkinList;
				}

				return null;
			}
			set {
				switch( index ) {
					case "uPlayerID": uPlayerID = value.ToLong(); break;
					case "Nickname": Nickname = value.ToNotNullString(); break;
					case "CountryFlag": CountryFlag = value.ToNotNullString(); break;
					case "League": League = value.ToInt(); break;
					case "Point": Point = value.ToInt(); break;
					case "Level": Level = value.ToInt(); break;
					case "Intimacy": Intimacy = value.ToInt(); break;
					// A string is stored unchanged, and any other object, such as a list parsed
					// from a response, is turned into JSON text by ToJson. A null value is not a
					// string, so it also goes to ToJson.
					case "UnitList": UnitList = value is string ? value.ToNotNullString() : value.ToJson(); break;
					case "EquipList": EquipList = value is string ? value.ToNotNullString() : value.ToJson(); break;
					case "OptionList": OptionList = value is string ? value.ToNotNullString() : value.ToJson(); break;
					case "DefenceInfo": DefenceInfo = value is string ? value.ToNotNullString() : value.ToJson(); break;
					case "SkinList": SkinList = value is string ? value.ToNotNullString() : value.ToJson(); break;
				}
			}
		}
	}
}
