using System.Collections.Generic;
using GameAsset;
using HFramework;

namespace JalbeRa
{
	/// <summary>One zone's record (1211): the times the user cleared it and its cubes not yet opened.</summary>
	public class VPacketZoneRecord
	{
		public int ZoneAID;		// T_Field_Zone_Info.ID
		public int ClearCount;
		public int CubeCount;
	}

	/// <summary>The user's zone records as the game server answered them (1211, and each field result 1309).</summary>
	public class VFieldRewardManager : Singleton<VFieldRewardManager>
	{
		List<VPacketZoneRecord> m_recordList = new List<VPacketZoneRecord>();

		public void SetLoadData(List<VPacketZoneRecord> _recordList)
		{
			m_recordList = _recordList;
		}

		/// <summary>The zone's record; null until it is cleared.</summary>
		public VPacketZoneRecord GetRecordByAID(int _zoneAID)
		{
			return m_recordList.Find(m => m.ZoneAID == _zoneAID);
		}

		public int GetClearCountByAID(int _zoneAID)
		{
			VPacketZoneRecord record = GetRecordByAID(_zoneAID);
			return record == null ? 0 : record.ClearCount;
		}

		/// <summary>The explore zones cleared: the zones open to explore are those up to one past them.</summary>
		public int clearAreas
		{
			get { return m_recordList.FindAll(m => m.ClearCount > 0 && IsExploreZone(m.ZoneAID)).Count; }
		}

		/// <summary>The zones with cubes to open.</summary>
		public int cubeAreaCount
		{
			get { return m_recordList.FindAll(m => m.CubeCount > 0).Count; }
		}

		static bool IsExploreZone(int _zoneAID)
		{
			T_Field_Zone_Info zone = Singleton<AssetManager>.Instance.zoneInfo.FindID(_zoneAID);
			return zone != null && zone._mode == defGameMode.Explore;
		}
	}
}
