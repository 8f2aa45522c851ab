using HFramework;

namespace JalbeRa
{
	/// <summary>The colosseum: pvpInfo holds the defending side of its battle.</summary>
	public class VMColosseum : Singleton<VMColosseum>
	{
		public VGPvpInfo pvpInfo = new VGPvpInfo();

		// 요일별 덱: the colosseum keeps one deck a week day (its index is the day, DayOfWeek). No
		// league table says which jobs a day takes, so every day takes every job.

		/// <summary>The week day whose deck the character list shows.</summary>
		public int ViewingWeekIndex { get; set; }

		public int GetDeckIndexFromDay(int _day)
		{
			return _day;
		}

		public int GetTodayColosseumDackIndex()
		{
			return GetDeckIndexFromDay((int)NetDateTime.Now.DayOfWeek);
		}

		/// <summary>The day before (_prev) or after _day, round the week.</summary>
		public int GetNextOrPrevDayLeagueNumber(int _day, bool _prev)
		{
			return (_day + (_prev ? 6 : 1)) % 7;
		}

		public string GetColosseumLeagueWeekName(int _day)
		{
			return Localization.Get(((System.DayOfWeek)_day).ToString());
		}

		/// <summary>The jobs (T_Character_Job_Info IDs) the day's league takes.</summary>
		public System.Collections.Generic.List<int> GetPickableJobListFromDay(int _day)
		{
			System.Collections.Generic.List<int> jobs = new System.Collections.Generic.List<int>();
			for (int i = 0; i < Singleton<GameAsset.AssetManager>.Instance.character_Job.GetCount(); i++)
			{
				jobs.Add(Singleton<GameAsset.AssetManager>.Instance.character_Job[i].ID);
			}
			return jobs;
		}

		/// <summary>The user's units the day's league takes.</summary>
		public System.Collections.Generic.List<VPlayerUnit> GetPickableCharList(int _day)
		{
			System.Collections.Generic.List<int> jobs = GetPickableJobListFromDay(_day);
			return VPlayerManager.Instance.GetList().FindAll(m => jobs.Contains(m.m_AssetJob.ID));
		}

		/// <summary>A copy of the day's deck units (callers may change it).</summary>
		public System.Collections.Generic.List<VPlayerUnit> GetColosseumDeckFromDay(int _day)
		{
			return VPlayerManager.Instance.GetDeck(defPartyDeckType.Colosseum, GetDeckIndexFromDay(_day)).RtnUnitList();
		}
	}
}
