// Stand-in for the game server's gem-spending event: the gems its own handlers charge while the
// event runs (its time from the game's settings, VMInGameEvent.GetEventTime) count for the user, rank
// the users, and reach the reward tiers of T_Camp_Consume_Gem_Reward, each claimed once, in order.
using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using HFramework.Net;
using JalbeRa;
using VNetwork;

namespace GameServer
{
	partial class UserStore
	{
		public long GemEventStart;		// the event time the counts below belong to
		public long GemSpent;
		public int GemRewardIndex;		// tiers claimed
		public Dictionary<string, int> Items = new Dictionary<string, int>();	// items and materials by strID
	}

	public sealed partial class Server
	{
		const int c_GemRankCount = 10;	// the places the ranking's rewards reach (T_Camp_Consume_Gem_Ranking)

		/// <summary>The user's counts made those of the event time now; false while the event is off.</summary>
		static bool GemEventOf(UserStore _user, out long _end)
		{
			long start;
			if (VMInGameEvent.GetEventTime(NetDateTime.NowTick, out start, out _end) == false)
			{
				return false;
			}
			if (_user.GemEventStart != start)
			{
				_user.GemEventStart = start;
				_user.GemSpent = 0;
				_user.GemRewardIndex = 0;
			}
			return true;
		}

		/// <summary>Gems a handler charged count while the event runs.</summary>
		static void CountGems(UserStore _user, int _gems)
		{
			long end;
			if (GemEventOf(_user, out end) && NetDateTime.NowTick < end)
			{
				_user.GemSpent += _gems;
			}
		}

		/// <summary>1233: the user's spent gems and claimed tiers, its rank, then the first places.</summary>
		int LoadGemEventInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			long end;
			bool on = GemEventOf(_user, out end);
			List<UserStore> ranking = new List<UserStore>(m_users.Values).FindAll(m => on && m.GemEventStart == _user.GemEventStart && m.GemSpent > 0);
			ranking.Sort((a, b) => b.GemSpent.CompareTo(a.GemSpent));
			_body.writeLong(on ? _user.GemSpent : 0);
			_body.writeInt(on ? _user.GemRewardIndex : 0);
			_body.writeInt(ranking.IndexOf(_user) + 1);
			ranking = ranking.GetRange(0, Math.Min(ranking.Count, c_GemRankCount));
			_body.writeInt(ranking.Count);
			foreach (UserStore ranker in ranking)
			{
				_body.recordBegin();
				_body.writeString(ranker.NickName);
				_body.writeString(string.Empty);
				_body.writeLong(ranker.GemSpent);
				_body.recordEnd();
			}
			return 0;
		}

		/// <summary>1400 CONSUME_GEM_REWARD: the next tier, once the gems spent reach it.</summary>
		int ClaimGemReward(UserStore _user, CUserRewardPacket _packet)
		{
			long end;
			T_Camp_Consume_Gem_Reward tier = Singleton<AssetManager>.Instance.consume_Gem_Reward.FindID(_packet.paramStr.ToInt());
			if (GemEventOf(_user, out end) == false || tier == null || tier._index != _user.GemRewardIndex + 1 || _user.GemSpent < tier._need_value)
			{
				return ErrorBadRequest;
			}
			GiveReward(_user, tier._reward_type, tier._reward_strID, tier._reward_value);
			_user.GemRewardIndex++;
			_packet.resultStr1 = _user.GemRewardIndex.ToString();
			return 0;
		}
	}
}
