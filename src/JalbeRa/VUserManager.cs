using System;
using System.Collections.Generic;
using HFramework;
using UnityEngine.SceneManagement;

namespace JalbeRa
{
	/// <summary>The user's saved info as the game server loads it (1202).</summary>
	public class VDataUserInfo
	{
		public int m_coffinSlot;	// 관 슬롯 확장 횟수: 0 = 1 slot
		public int m_scenarioID;
		public int m_memberSlot;	// 캐릭터 슬롯: how many units the user can keep
	}

	public class VGUserInfo
	{
		public VDataUserInfo m_Data = new VDataUserInfo();
	}

	/// <summary>The game user as the game server last loaded it (1102, 1202).</summary>
	public class VUserManager : Singleton<VUserManager>
	{
		public VGUserInfo m_userInfo = new VGUserInfo();

		string m_NickName = string.Empty;
		int m_Gold;
		int m_Gem;
		bool m_bNoAds;

		public void SetUserInfo(string _nickName, int _gold, int _gem, bool _noAds)
		{
			m_NickName = _nickName;
			m_Gold = _gold;
			m_Gem = _gem;
			m_bNoAds = _noAds;
		}

		public string GetNickName()
		{
			return m_NickName;
		}

		public int GetGold()
		{
			return m_Gold;
		}

		public int GetGem()
		{
			return m_Gem;
		}

		public bool GetNoAdsMode()
		{
			return m_bNoAds;
		}

		/// <summary>The player's country (the device's region, lower case), shown as a flag beside the player's chat lines.</summary>
		public string GetCountryCode()
		{
			return System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName.ToLowerInvariant();
		}

		/// <summary>The mode (defGameMode) of the game being played, and the damage dealt in its PvP battle.</summary>
		public int GameMode { get; set; }
		public int m_DamageMeter;

		public int GetGameMode()
		{
			return GameMode;
		}

		public bool IsPvpMode()
		{
			return GameMode == defGameMode.PVP || GameMode == defGameMode.Colosseum;
		}

		public void AddDamageMeterFuncByMode(VDamageData _damage)
		{
			m_DamageMeter += _damage.resultDamage;
		}

		/// <summary>Whether a stage (a battle in the field) is being played.</summary>
		public bool IsStage()
		{
			return SceneManager.GetActiveScene().name == "Stage";
		}

		// 이벤트: the check events' day rewards (1214) and the user's part in them (1215); the
		// achievements (type 1) and daily missions (type 2) (1213).
		List<VPacketEventReward> m_eventRewardList = new List<VPacketEventReward>();
		List<VPacketUserEventInfo> m_eventUserList = new List<VPacketUserEventInfo>();
		Dictionary<int, List<VPacketAchieveInfo>> m_achieveInfo = new Dictionary<int, List<VPacketAchieveInfo>>();

		public void SetEventList(List<VPacketEventReward> _rewardList)
		{
			m_eventRewardList = _rewardList;
		}

		public void SetEventUserInfo(List<VPacketUserEventInfo> _infoList)
		{
			m_eventUserList = _infoList;
		}

		/// <summary>The day rewards of the running event of that type (1 daily, 2 event check), by day; null when none runs.</summary>
		public List<VPacketEventReward> GetEventList(int _type)
		{
			List<VPacketEventReward> list = m_eventRewardList.FindAll(m => m.EvtType == _type);
			return list.Count == 0 ? null : list;
		}

		public VPacketUserEventInfo GetDailyEventInfo(int _type)
		{
			return m_eventUserList.Find(m => m.EvtType == _type);
		}

		/// <summary>Whether today's reward of the check event is still to receive (an event with no record of the user yet: yes).</summary>
		public bool IsRecvDailyInfo(int _type)
		{
			VPacketUserEventInfo info = GetDailyEventInfo(_type);
			return GetEventList(_type) != null && (info == null || info.RewardType == 1);
		}

		/// <summary>The days of the check event received.</summary>
		public int GetDailyValueInfo(int _type)
		{
			VPacketUserEventInfo info = GetDailyEventInfo(_type);
			return info == null ? 0 : info.Value;
		}

		/// <summary>Today's reward was received: the day _day.</summary>
		public void SetEventCheckInfoToRecvDone(int _type, int _day)
		{
			VPacketUserEventInfo info = GetDailyEventInfo(_type);
			if (info == null)
			{
				info = new VPacketUserEventInfo { EvtType = _type };
				m_eventUserList.Add(info);
			}
			info.Value = _day;
			info.RewardType = 0;
		}

		/// <summary>The time left until the next day, when the check events give their next reward.</summary>
		public TimeSpan NextDateGap()
		{
			DateTime now = NetDateTime.Now;
			return now.Date.AddDays(1) - now;
		}

		public void SetAcheiveInfoList(int _type, List<VPacketAchieveInfo> _list)
		{
			m_achieveInfo[_type] = _list;
		}

		/// <summary>The achievements (1) or daily missions (2) as last loaded; null before.</summary>
		public List<VPacketAchieveInfo> GetAcheiveInfoList(int _type)
		{
			List<VPacketAchieveInfo> list;
			return m_achieveInfo.TryGetValue(_type, out list) ? list : null;
		}

		public int GetAcheiveInfoCount(int _type)
		{
			List<VPacketAchieveInfo> list = GetAcheiveInfoList(_type);
			return list == null ? 0 : list.Count;
		}

		/// <summary>Whether the mini map shows the field's objects: the player's setting, on unless turned off.</summary>
		public bool GetMapDetailMode()
		{
			return UnityEngine.PlayerPrefs.GetInt("MapDetailMode", 1) != 0;
		}

		/// <summary>Whether the player is in the camp.</summary>
		public bool IsCamp()
		{
			return SceneManager.GetActiveScene().name == "Camp";
		}

		/// <summary>The modes of the camp and the field, which the working units sit out.</summary>
		public bool IsNormalGameMode()
		{
			return GameMode == defGameMode.None || GameMode == VGConstant.GAMEMODE_NORMAL;
		}

		/// <summary>How many units the user can keep (the unit list's slots).</summary>
		public int GetMaxSlot_Member()
		{
			return m_userInfo.m_Data.m_memberSlot;
		}

		/// <summary>The main hero's gender (its character's).</summary>
		public int GetSexType()
		{
			VPlayerUnit main = VPlayerManager.Instance.GetMainUnit();
			return main == null ? 0 : main.m_AssetInfo._gender;
		}
		public void SetGameMode(int _gameMode)
		{
			GameMode = _gameMode;
		}

		/// <summary>The zone's cubes not yet opened (each clear of the zone gives its _cube_value).</summary>
		public int GetCubeRewardCount(GameAsset.T_Field_Zone_Info _zone)
		{
			VPacketZoneRecord record = VFieldRewardManager.Instance.GetRecordByAID(_zone.ID);
			return record == null ? 0 : record.CubeCount;
		}

		/// <summary>A new field starts: what was counted in the last one starts again.</summary>
		public void OnNewField()
		{
			m_DamageMeter = 0;
		}

		/// <summary>The art of the character that stands in for the main character in chapter 1 (the first character).</summary>
		public string GetFakeMainChaRes
		{
			get { return Singleton<GameAsset.AssetManager>.Instance.character_Info.FindIndex(1)._res_name; }
		}

		/// <summary>The story step (T_Story_Trigger_Table.ID) the story stage plays from.</summary>
		public int CurrentScenarioID { get; set; }
	}
}
