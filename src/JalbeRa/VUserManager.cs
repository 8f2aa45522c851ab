using HFramework;

namespace JalbeRa
{
	/// <summary>The user's saved info as the game server loads it (1202).</summary>
	public class VDataUserInfo
	{
		public int m_coffinSlot;	// 관 슬롯 확장 횟수: 0 = 1 slot
		public int m_scenarioID;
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

		/// <summary>Whether the mini map shows the field's objects: the player's setting, on unless turned off.</summary>
		public bool GetMapDetailMode()
		{
			return UnityEngine.PlayerPrefs.GetInt("MapDetailMode", 1) != 0;
		}
	}
}
