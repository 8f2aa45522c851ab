// Stand-in for the game server's events, from Files/events.json: the check events (a daily check
// and a dated event check) with their day rewards, one a day; and the achievements and daily
// missions, each user's with its progress, whose reward is given once the progress reaches the
// requirement, once. Loads 1213, 1214, 1215; claims through 1400 (reqType 52-55).
using System;
using System.Collections.Generic;
using System.IO;
using HFramework;
using HFramework.Net;
using JalbeRa;
using LitJson;
using VNetwork;

namespace GameServer
{
	/// <summary>
	/// The check events (EvtType 1 daily, 2 event; running from StartDate to EndDate, empty: always),
	/// their day rewards (by StrID, Index), and a new user's achievements (type 1) and daily missions
	/// (type 2) with their progress.
	/// </summary>
	class EventFile
	{
		public List<VPacketEventList> Events;
		public List<VPacketEventReward> Rewards;
		public List<VPacketAchieveInfo> Achieves;
		public List<VPacketAchieveInfo> DailyMissions;
	}

	partial class UserStore
	{
		public Dictionary<int, int> CheckDays = new Dictionary<int, int>();				// days received, by EvtType
		public Dictionary<int, DateTime> CheckDates = new Dictionary<int, DateTime>();	// the day of the last one
		public Dictionary<int, List<VPacketAchieveInfo>> Achieves;						// by type; null until first loaded
	}

	public sealed partial class Server
	{
		public const int ErrorAlreadyReceived = 10035;

		EventFile m_eventFile;

		EventFile EventData
		{
			get { return m_eventFile ?? (m_eventFile = JsonMapper.ToObject<EventFile>(File.ReadAllText(Path.Combine(FilesDir, "events.json")))); }
		}

		/// <summary>The day rewards of the check events running today (of that type; 0: every type).</summary>
		List<VPacketEventReward> RunningRewards(int _type)
		{
			DateTime today = NetDateTime.Now.Date;
			List<VPacketEventList> running = EventData.Events.FindAll(e => (e.StartDate == string.Empty || e.StartDate.ToDateTime() <= today) && (e.EndDate == string.Empty || today <= e.EndDate.ToDateTime()));
			return EventData.Rewards.FindAll(r => (_type == 0 || r.EvtType == _type) && running.Exists(e => e.StrID == r.StrID));
		}

		/// <summary>Whether today's day of the check event is still to receive.</summary>
		bool CanCheck(UserStore _user, int _type)
		{
			return _user.CheckDays.GetValueOrDefault(_type) < RunningRewards(_type).Count && _user.CheckDates.GetValueOrDefault(_type) != NetDateTime.Now.Date;
		}

		/// <summary>The user's achievements (1) or daily missions (2), the file's for a new user; a reward not received is there to receive (1) once the progress reaches the requirement.</summary>
		List<VPacketAchieveInfo> AchieveList(UserStore _user, int _type)
		{
			if (_user.Achieves == null)
			{
				// A copy of its own for each user.
				EventFile file = JsonMapper.ToObject<EventFile>(File.ReadAllText(Path.Combine(FilesDir, "events.json")));
				_user.Achieves = new Dictionary<int, List<VPacketAchieveInfo>> { { 1, file.Achieves }, { 2, file.DailyMissions } };
			}
			List<VPacketAchieveInfo> list;
			if (_user.Achieves.TryGetValue(_type, out list) == false)
			{
				return new List<VPacketAchieveInfo>();
			}
			foreach (VPacketAchieveInfo info in list)
			{
				if (info.RewardType != defAchieveRewardType.Completed)
				{
					info.RewardType = info.Achieve >= info.Require ? defAchieveRewardType.Reward : defAchieveRewardType.None;
				}
			}
			return list;
		}

		/// <summary>1213: the achievements or daily missions (ReqType) of a game mode (ModeType, 0: every mode), each record's columns as text.</summary>
		int LoadAchieveInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			int type = _req.Params.Get("ReqType", 0);
			int modeType = _req.Params.Get("ModeType", 0);
			List<VPacketAchieveInfo> list = AchieveList(_user, type).FindAll(m => modeType == 0 || m.ModeType == modeType);
			_body.writeInt(type);
			_body.writeInt(list.Count);
			foreach (VPacketAchieveInfo info in list)
			{
				_body.recordBegin();
				foreach (string column in info.GetColumnList())
				{
					_body.writeString(info[column].ToNotNullString());
				}
				_body.recordEnd();
			}
			return 0;
		}

		/// <summary>1214: the day rewards of the check events running.</summary>
		int LoadEventInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			List<VPacketEventReward> rewards = RunningRewards(0);
			_body.writeInt(rewards.Count);
			foreach (VPacketEventReward reward in rewards)
			{
				_body.recordBegin();
				_body.writeInt(reward.AssetID);
				_body.writeInt(reward.EvtType);
				_body.writeString(reward.StrID);
				_body.writeInt(reward.Index);
				_body.writeString(reward.RewardType);
				_body.writeString(reward.RewardId);
				_body.writeInt(reward.RewardValue);
				_body.recordEnd();
			}
			return 0;
		}

		/// <summary>1215: for each check event type running, the days received and whether today's is still to receive.</summary>
		int LoadEventUserInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			List<int> types = new List<int>();
			foreach (VPacketEventReward reward in RunningRewards(0))
			{
				if (types.Contains(reward.EvtType) == false)
				{
					types.Add(reward.EvtType);
				}
			}
			_body.writeInt(types.Count);
			foreach (int type in types)
			{
				_body.recordBegin();
				_body.writeInt(type);
				_body.writeInt(_user.CheckDays.GetValueOrDefault(type));
				_body.writeInt(CanCheck(_user, type) ? 1 : 0);
				_body.recordEnd();
			}
			return 0;
		}

		/// <summary>
		/// 1400, reqType 54/55: today's day of the daily/event check (resultStr1: the day); 52/53: an
		/// achievement's/daily mission's reward (paramStr: its AssetID) once its progress reaches the
		/// requirement, once.
		/// </summary>
		int RequestEventReward(UserStore _user, CUserRewardPacket _packet)
		{
			switch ((CUserRewardPacket.TYPE)_packet.reqType)
			{
				case CUserRewardPacket.TYPE.DAILY_CHECK:
				case CUserRewardPacket.TYPE.EVENT_CHECK:
				{
					int type = _packet.reqType == (int)CUserRewardPacket.TYPE.DAILY_CHECK ? 1 : 2;
					if (CanCheck(_user, type) == false)
					{
						return _user.CheckDates.GetValueOrDefault(type) == NetDateTime.Now.Date ? ErrorAlreadyReceived : ErrorBadRequest;
					}
					int day = _user.CheckDays[type] = _user.CheckDays.GetValueOrDefault(type) + 1;
					_user.CheckDates[type] = NetDateTime.Now.Date;
					VPacketEventReward reward = RunningRewards(type)[day - 1];
					GiveReward(_user, reward.RewardType, reward.RewardId, reward.RewardValue);
					_packet.resultStr1 = day.ToString();
					return 0;
				}
				case CUserRewardPacket.TYPE.REQUEST_ACHIEVE_REWARD:
				case CUserRewardPacket.TYPE.REQUEST_DAILY_MISSION_REWARD:
				{
					int type = _packet.reqType == (int)CUserRewardPacket.TYPE.REQUEST_ACHIEVE_REWARD ? 1 : 2;
					VPacketAchieveInfo info = AchieveList(_user, type).Find(m => m.AssetID == _packet.paramStr.ToInt());
					if (info == null || info.RewardType == defAchieveRewardType.None)
					{
						return ErrorBadRequest;
					}
					if (info.RewardType == defAchieveRewardType.Completed)
					{
						return ErrorAlreadyReceived;
					}
					info.RewardType = defAchieveRewardType.Completed;
					GiveReward(_user, info.rType, info.rID, info.rValue);
					return 0;
				}
			}
			return ErrorBadRequest;
		}
	}
}
