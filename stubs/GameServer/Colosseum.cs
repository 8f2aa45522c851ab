// Stand-in for the game server's colosseum: a user's league and points, its defence history (the
// stand-in plays no PvP: a new user's records come from Files/newuser.json) with its rewards, a
// day's claims up to COLOSSEUM_DEFENSE_DAILY_LIMIT, and the ranking of the server's own users with
// their teams (the first deck).
using System;
using System.Collections.Generic;
using System.Linq;
using HFramework;
using HFramework.Net;
using JalbeRa;
using VNetwork;

namespace GameServer
{
	/// <summary>A defence record: the battle's age in seconds when the user starts, the attacker's units, the reward's gold.</summary>
	class DefenceRecord : VPacketPvpHistory
	{
		public int Age;
		public List<VPacketPvpUnitData> Units;
		public int Gold;
	}

	/// <summary>What Files/newuser.json gives a new user of the colosseum.</summary>
	partial class NewUserFile
	{
		public int ColosseumLeague;
		public int ColosseumPoint;
		public List<DefenceRecord> Defences;
	}

	partial class UserStore
	{
		public int ColosseumLeague;
		public int ColosseumPoint;
		public long ColosseumDate;
		public List<DefenceRecord> Defences = new List<DefenceRecord>();
		public DateTime DefenceRewardDay;
		public int DefenceRewardCount;
	}

	public sealed partial class Server
	{
		public const int ErrorDefenceRewardLimit = 10036;

		static void SetNewColosseum(UserStore _user, NewUserFile _file)
		{
			long now = NetDateTime.NowTick;
			_user.ColosseumLeague = _file.ColosseumLeague;
			_user.ColosseumPoint = _file.ColosseumPoint;
			_user.ColosseumDate = now;
			foreach (DefenceRecord record in _file.Defences)
			{
				record.uID = _user.Defences.Count + 1;
				record.PvpDate = now - record.Age;
				record.UnitList = MathUtils.ToJson(record.Units);
				record.SkinList = "[]";
				_user.Defences.Add(record);
			}
		}

		static int DefenceRewardsToday(UserStore _user)
		{
			return _user.DefenceRewardDay == NetDateTime.Now.Date ? _user.DefenceRewardCount : 0;
		}

		/// <summary>The game users by points, then by age.</summary>
		List<UserStore> ColosseumRanking()
		{
			List<UserStore> ranking = new List<UserStore>(m_users.Values).FindAll(m => m.UserSerial != 0);
			ranking.Sort((a, b) => a.ColosseumPoint != b.ColosseumPoint ? b.ColosseumPoint.CompareTo(a.ColosseumPoint) : a.UserSerial.CompareTo(b.UserSerial));
			return ranking;
		}

		UserStore FindUserSerial(long _userSerial)
		{
			return ColosseumRanking().Find(m => m.UserSerial == _userSerial);
		}

		/// <summary>
		/// A ranked user as the colosseum actions read it: ID, nickname, flag (none known here), league,
		/// points, level (its team's highest), intimacy, its team (VPacketPvpUnitData JSON), with
		/// _full the team's worn equipment (VDataEquipInfo JSON) and options (none), then the defence
		/// info (none) and skins (none).
		/// </summary>
		static void WriteRankUser(NetReplyWriter _body, UserStore _user, bool _full)
		{
			List<long> team = _user.Decks.Count > 0 ? _user.Decks[0].m_idList : new List<long>();
			List<VDataPlayerUnit> units = _user.Units.FindAll(m => team.Contains(m.m_uniqID));
			_body.writeLong(_user.UserSerial);
			_body.writeString(_user.NickName);
			_body.writeString(string.Empty);
			_body.writeInt(_user.ColosseumLeague);
			_body.writeInt(_user.ColosseumPoint);
			_body.writeInt(units.Count == 0 ? 1 : units.Max(m => m.m_level));
			_body.writeInt(0);
			_body.writeString(MathUtils.ToJson(units.ConvertAll(m => new VPacketPvpUnitData { UniqID = m.m_uniqID, AssetID = m.m_assetID, Grade = m.m_grade, Level = m.m_level })));
			if (_full)
			{
				_body.writeString(MathUtils.ToJson(_user.Equips.FindAll(m => team.Contains(m.m_ownerID))));
				_body.writeString(string.Empty);
			}
			_body.writeString(string.Empty);
			_body.writeString("[]");
		}

		/// <summary>1235: the user's record (one round, mode 0), then the opponents nearest in points.</summary>
		int LoadColosseumUI(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			List<UserStore> ranking = ColosseumRanking();
			_body.writeInt(_req.Params.Get("ReqType", 0));
			_body.writeInt(1);
			_body.writeInt(0);
			_body.writeInt(_user.ColosseumLeague);
			_body.writeInt(_user.ColosseumPoint);
			_body.writeLong(_user.ColosseumDate);
			_body.writeInt(ranking.IndexOf(_user) + 1);
			_body.writeInt(0);
			_body.writeInt(0);
			List<UserStore> targets = ranking.FindAll(m => m != _user);
			targets.Sort((a, b) => Math.Abs(a.ColosseumPoint - _user.ColosseumPoint).CompareTo(Math.Abs(b.ColosseumPoint - _user.ColosseumPoint)));
			targets = targets.GetRange(0, Math.Min(targets.Count, Singleton<VGConfig>.Instance.GetInt("ColosseumOpponentCount", 3)));
			_body.writeInt(targets.Count);
			foreach (UserStore target in targets)
			{
				_body.recordBegin();
				WriteRankUser(_body, target, true);
				_body.recordEnd();
			}
			return 0;
		}

		/// <summary>1236: the page of the ranking asked for, after the user's league, points and rank.</summary>
		int LoadColosseumRankInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			List<UserStore> ranking = ColosseumRanking();
			int start = Math.Clamp(_req.Params.Get("ReqStartIndex", 0), 0, ranking.Count);
			List<UserStore> page = ranking.GetRange(start, Math.Clamp(_req.Params.Get("ReqCount", 10), 0, ranking.Count - start));
			_body.writeInt(_req.Params.Get("ReqModeIndex", 0));
			_body.writeInt(start);
			_body.writeInt(_req.Params.Get("ReqCount", 10));
			_body.writeInt(_user.ColosseumLeague);
			_body.writeInt(_user.ColosseumPoint);
			_body.writeInt(ranking.IndexOf(_user) + 1);
			_body.writeInt(page.Count);
			foreach (UserStore ranker in page)
			{
				_body.recordBegin();
				WriteRankUser(_body, ranker, false);
				_body.recordEnd();
			}
			return 0;
		}

		/// <summary>1237: a ranked user's rank and team.</summary>
		int LoadColosseumRankUserInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			UserStore target = FindUserSerial(_req.Params.Get("ReqPlayerID", 0L));
			if (target == null)
			{
				return ErrorBadRequest;
			}
			_body.writeInt(_req.Params.Get("ReqModeIndex", 0));
			_body.writeLong(target.UserSerial);
			_body.writeInt(ColosseumRanking().IndexOf(target) + 1);
			WriteRankUser(_body, target, true);
			return 0;
		}

		/// <summary>1403: a colosseum user's team.</summary>
		int ReqColosseumRankUser(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			UserStore target = FindUserSerial(_req.Params.Get("ReqPlayerID", 0L));
			if (target == null)
			{
				return ErrorBadRequest;
			}
			_body.writeInt(_req.Params.Get("ReqType", 0));
			_body.writeLong(target.UserSerial);
			_body.writeInt(_req.Params.Get("ReqModeIndex", 0));
			WriteRankUser(_body, target, true);
			return 0;
		}

		/// <summary>1238: the page of the defence history asked for, after today's claimed rewards.</summary>
		int LoadColosseumHistoryList(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			int start = Math.Clamp(_req.Params.Get("ReqStartIndex", 0), 0, _user.Defences.Count);
			List<DefenceRecord> page = _user.Defences.GetRange(start, Math.Clamp(_req.Params.Get("ReqCount", 10), 0, _user.Defences.Count - start));
			_body.writeInt(start);
			_body.writeInt(DefenceRewardsToday(_user));
			_body.writeInt(page.Count);
			foreach (DefenceRecord record in page)
			{
				_body.recordBegin();
				_body.writeLong(record.uID);
				_body.writeInt(record.RewardType);
				_body.writeString(record.Nickname);
				_body.writeInt(record.Level);
				_body.writeInt(record.Point);
				_body.writeInt(record.League);
				_body.writeLong(record.PvpDate);
				_body.writeString(record.UnitList);
				_body.writeString(record.SkinList);
				_body.recordEnd();
			}
			return 0;
		}

		/// <summary>1400 COLOSSEUM_DEFENCE_REWARD: a record's reward once, within the day's limit.</summary>
		int ClaimDefenceReward(UserStore _user, CUserRewardPacket _packet)
		{
			DefenceRecord record = _user.Defences.Find(m => m.uID == _packet.paramStr.ToLong());
			if (record == null || record.RewardType != 1)
			{
				return ErrorBadRequest;
			}
			int claimedToday = DefenceRewardsToday(_user);
			if (claimedToday >= Singleton<VGConfig>.Instance.GetInt("COLOSSEUM_DEFENSE_DAILY_LIMIT", 0))
			{
				return ErrorDefenceRewardLimit;
			}
			_user.DefenceRewardDay = NetDateTime.Now.Date;
			_user.DefenceRewardCount = claimedToday + 1;
			_user.Gold += record.Gold;
			record.RewardType = 0;
			_packet.resultStr1 = _user.DefenceRewardCount.ToString();
			return 0;
		}
	}
}
