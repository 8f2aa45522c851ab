using System;
using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using VNetwork;

namespace JalbeRa
{
	/// <summary>
	/// The colosseum: pvpInfo holds the defending side of its battle. The defence history
	/// (Load_ColosseumHistoryList, a page at a time) with its rewards, of which a day allows
	/// COLOSSEUM_DEFENSE_DAILY_LIMIT; and the colosseum data the record and party screens read,
	/// kept here by VRecvUser's handlers: the user's record and opponents (1235), the ranking's first
	/// page (1236), the top ranker's team (1237) and the user's own team (1403).
	/// </summary>
	public class VMColosseum : Singleton<VMColosseum>
	{
		public VGPvpInfo pvpInfo = new VGPvpInfo();

		const int c_HistoryPage = 10;

		List<VPacketPvpHistory> m_historyList = new List<VPacketPvpHistory>();
		DateTime m_historyDay;

		/// <summary>Defence rewards claimed today (the server counts them).</summary>
		public int claimedDefenceCount;

		public VPacketColosseumRecord m_recordInfo = new VPacketColosseumRecord();
		public List<VPacketColosseumRank> m_targetUserList = new List<VPacketColosseumRank>();
		public List<VPacketColosseumRank> m_rankList = new List<VPacketColosseumRank>();
		public VPacketColosseumRank m_rankUserInfo;
		public VPacketColosseumRank m_userData;

		/// <summary>Rankers in the ranking's first page.</summary>
		public int RankerCount
		{
			get { return m_rankList.Count; }
		}

		public int GetHistoryCount
		{
			get { return m_historyList.Count; }
		}

		/// <summary>The history was loaded on another day: its rewards and the day's count are stale.</summary>
		public bool IsHistoryDirty
		{
			get { return m_historyDay != NetDateTime.Now.Date; }
		}

		public VPacketPvpHistory GetHistoryInfo(int _index)
		{
			return _index >= 0 && _index < m_historyList.Count ? m_historyList[_index] : null;
		}

		/// <summary>Loads the history's first page again; _ok, then _after, get the reply.</summary>
		public void ReloadHistoryInfo(Action<NetPackage> _ok, Action<NetPackage> _after)
		{
			m_historyList.Clear();
			AddLoadHistoryInfo(0, _package =>
			{
				_ok?.Invoke(_package);
				_after?.Invoke(_package);
			});
		}

		/// <summary>Loads the page of the history from _start on.</summary>
		public void AddLoadHistoryInfo(int _start, Action<NetPackage> _done)
		{
			ActionParam param = new ActionParam();
			param["ReqStartIndex"] = _start;
			param["ReqCount"] = c_HistoryPage;
			SendAction.SendTcp(defActionType.Load_ColosseumHistoryList, param, true, _done);
		}

		/// <summary>1238: the page from ReqStartIndex replaces what was kept from there on.</summary>
		public void SetHistoryList(int _start, List<VPacketPvpHistory> _list, int _recvCount)
		{
			if (_start < m_historyList.Count)
			{
				m_historyList.RemoveRange(_start, m_historyList.Count - _start);
			}
			m_historyList.AddRange(_list);
			claimedDefenceCount = _recvCount;
			m_historyDay = NetDateTime.Now.Date;
		}

		/// <summary>
		/// The colosseum data shown with the history is loaded again: 1235 (record and opponents),
		/// 1236 (the ranking's first page, then 1237 for its top ranker's team) and 1403 (the user's
		/// own team); _done gets the last reply.
		/// </summary>
		public void UpdateHistroyInfo(Action<NetPackage> _done)
		{
			ActionParam ui = new ActionParam();
			ui["ReqType"] = 0;
			SendAction.SendTcp(defActionType.Load_ColosseumUI, ui, true);
			ActionParam rank = new ActionParam();
			rank["ReqModeIndex"] = m_recordInfo.ModeIndex;
			rank["ReqStartIndex"] = 0;
			SendAction.SendTcp(defActionType.Load_ColosseumRankInfo, rank, true, _package =>
			{
				if (RankerCount == 0)
				{
					_done?.Invoke(_package);
					return;
				}
				ActionParam ranker = new ActionParam();
				ranker["ReqModeIndex"] = m_recordInfo.ModeIndex;
				ranker["ReqPlayerID"] = m_rankList[0].uPlayerID;
				SendAction.SendTcp(defActionType.Load_ColosseumRankUserInfo, ranker, true, _done);
			});
			ActionParam user = new ActionParam();
			user["ReqPlayerID"] = VAccountManager.Instance.GetUserSerial();
			user["ReqModeIndex"] = m_recordInfo.ModeIndex;
			SendAction.SendTcp(defActionType.Req_ColosseumRankUser, user, true);
		}

		/// <summary>
		/// Claims the defence reward of the record at _index; false when it has none (already
		/// claimed). The reply's count of today's claims is kept, then _onDone gets the index.
		/// </summary>
		public bool ReqHistoryReward(int _index, Action<int> _onDone)
		{
			VPacketPvpHistory info = GetHistoryInfo(_index);
			if (info == null || info.RewardType != 1)
			{
				return false;
			}
			CUserRewardPacket packet = new CUserRewardPacket();
			packet.reqType = (int)CUserRewardPacket.TYPE.COLOSSEUM_DEFENCE_REWARD;
			packet.paramStr = info.uID.ToString();
			Singleton<VRewardManager>.Instance.SendRequest(packet, _package =>
			{
				CUserRewardPacket result = MathUtils.ParseJson<CUserRewardPacket>(_package.GetResponseData().Get<string>("RewardJson"));
				info.RewardType = 0;
				claimedDefenceCount = result.resultStr1.ToInt();
				_onDone?.Invoke(_index);
			}, null, 1);
			return true;
		}

		/// <summary>League L is tier L / 10 + 1, step L % 10 + 1: the tier's name and the step.</summary>
		public string GetLeagueModeUserGradeName(int _league)
		{
			return Localization.Get("challengeLeague_" + (_league / 10 + 1)) + " " + (_league % 10 + 1);
		}

		public string GetLeagueSpriteName(int _league)
		{
			return "icon_league" + (_league / 10 + 1);
		}

		/// <summary>
		/// A team's units as the server lists them (VPacketPvpUnitData JSON) made into the unit data a
		/// battle loads (VDataPlayerUnit JSON), each keeping its ID, which its equipment names as owner.
		/// </summary>
		public string GetConvertUnitPacket(string _unitInfo)
		{
			List<VDataPlayerUnit> units = new List<VDataPlayerUnit>();
			foreach (VPacketPvpUnitData data in MathUtils.ParseJson<List<VPacketPvpUnitData>>(_unitInfo) ?? new List<VPacketPvpUnitData>())
			{
				VPlayerUnit unit = VPlayerUnit.Create(data.UniqID, data.AssetID, (int)VPlayerManager.PlayerType.USER, data.Grade, data.Level);
				if (unit != null)
				{
					units.Add(unit.m_Data);
				}
			}
			return MathUtils.ToJson(units);
		}

		/// <summary>The team's worn equipment comes in the form the equipment loads in (VDataEquipInfo JSON, as 1207).</summary>
		public string GetConvertEquipPacket(string _equipInfo)
		{
			return _equipInfo ?? string.Empty;
		}

		/// <summary>The team's options come in the form they are kept in.</summary>
		public string GetConvertOptionPacket(string _optionInfo)
		{
			return _optionInfo ?? string.Empty;
		}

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
		public List<int> GetPickableJobListFromDay(int _day)
		{
			List<int> jobs = new List<int>();
			for (int i = 0; i < Singleton<GameAsset.AssetManager>.Instance.character_Job.GetCount(); i++)
			{
				jobs.Add(Singleton<GameAsset.AssetManager>.Instance.character_Job[i].ID);
			}
			return jobs;
		}

		/// <summary>The user's units the day's league takes.</summary>
		public List<VPlayerUnit> GetPickableCharList(int _day)
		{
			List<int> jobs = GetPickableJobListFromDay(_day);
			return VPlayerManager.Instance.GetList().FindAll(m => jobs.Contains(m.m_AssetJob.ID));
		}

		/// <summary>A copy of the day's deck units (callers may change it).</summary>
		public List<VPlayerUnit> GetColosseumDeckFromDay(int _day)
		{
			return VPlayerManager.Instance.GetDeck(defPartyDeckType.Colosseum, GetDeckIndexFromDay(_day)).RtnUnitList();
		}
	}
}
