using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using HFramework.Net;
using VNetwork;

namespace JalbeRa
{
	/// <summary>One place in the gem-spending ranking.</summary>
	public class VPacketGemRankInfo
	{
		public string nickname = string.Empty;
		public string countryFlag = string.Empty;
		public long gemPoint;
	}

	/// <summary>
	/// The user's gem-spending event (1233): the gems spent in the event's time, the tiers claimed
	/// (MyGemRewardIndex), the user's place in the ranking (0: none) and the ranking's first places.
	/// </summary>
	public class VPacketGemEventInfo
	{
		public long ConsumedGem;
		public int MyGemRewardIndex;
		public int MyRank;
		public List<VPacketGemRankInfo> RankList = new List<VPacketGemRankInfo>();
	}

	/// <summary>
	/// The gem-spending event: while it runs, the gems the user spends count towards the reward tiers
	/// of T_Camp_Consume_Gem_Reward, claimed one at a time in order, and rank the users. It starts at
	/// UseGemEventStartDate, lasts UseGemEventApplyMinute and comes again every
	/// UseGemEventRefeatMinute (settings); UseGemEventOn 0 turns it off.
	/// </summary>
	public class VMInGameEvent : Singleton<VMInGameEvent>
	{
		public VPacketGemEventInfo PlayerGemEventInfo = new VPacketGemEventInfo();

		/// <summary>
		/// The event time at _now (timestamps): the last one started by then, or the first one when
		/// none has; false when the event is off or has never started.
		/// </summary>
		public static bool GetEventTime(long _now, out long _start, out long _end)
		{
			VGConfig config = Singleton<VGConfig>.Instance;
			long first = config.Get("UseGemEventStartDate").ToDateTime().TimestampFromDateTime();
			long repeat = config.GetInt("UseGemEventRefeatMinute", 0) * 60L;
			_start = repeat > 0 && _now > first ? first + (_now - first) / repeat * repeat : first;
			_end = _start + config.GetInt("UseGemEventApplyMinute", 0) * 60L;
			return config.GetInt("UseGemEventOn", 0) == 1 && _now >= first;
		}

		/// <summary>Loads the user's event (1233), then _done.</summary>
		public void GetServerDataForConsumedGemEvent(Action _done)
		{
			SendAction.SendTcp(defActionType.Load_GemEventInfo, null, true, _package => _done?.Invoke());
		}

		/// <summary>_show gets whether a reached tier waits to be claimed.</summary>
		public void GetIsNewConsumedGemRewardOn(Action<bool> _show)
		{
			_show?.Invoke(IsReadyToConsumedGemReward());
		}

		public int GetMyConsumedGemRank()
		{
			return PlayerGemEventInfo.MyRank;
		}

		public int GetGemRewardAssetCount()
		{
			return Singleton<AssetManager>.Instance.consume_Gem_Reward.GetCount();
		}

		/// <summary>The tier whose _index is _index (from 1); null past the last.</summary>
		public T_Camp_Consume_Gem_Reward GetGemRewardAssetByIndex(int _index)
		{
			return Singleton<AssetManager>.Instance.consume_Gem_Reward.FindIndex(_index);
		}

		/// <summary>The tiers claimed: the place (from 0) of the next tier to claim.</summary>
		public int GetProgressIndexForGemReward()
		{
			return PlayerGemEventInfo.MyGemRewardIndex;
		}

		/// <summary>The next tier is there and the gems spent reach it.</summary>
		public bool IsReadyToConsumedGemReward()
		{
			T_Camp_Consume_Gem_Reward next = GetGemRewardAssetByIndex(PlayerGemEventInfo.MyGemRewardIndex + 1);
			return next != null && PlayerGemEventInfo.ConsumedGem >= next._need_value;
		}

		public long GetCurrentConsumedGemCount()
		{
			return PlayerGemEventInfo.ConsumedGem;
		}

		public bool GetCurrentEventTimeStemp(ref long _start, ref long _end)
		{
			return GetEventTime(NetDateTime.NowTick, out _start, out _end);
		}

		/// <summary>When the event starts next.</summary>
		public long GetNextEventStartTimestemp()
		{
			long start, end;
			GetEventTime(NetDateTime.NowTick, out start, out end);
			return start > NetDateTime.NowTick ? start : start + Singleton<VGConfig>.Instance.GetInt("UseGemEventRefeatMinute", 0) * 60L;
		}

		/// <summary>Claims the next tier (its ID in the request); the reply's count of claimed tiers is kept, then _done.</summary>
		public void GetConsumedGemReward(Action _done)
		{
			T_Camp_Consume_Gem_Reward next = GetGemRewardAssetByIndex(PlayerGemEventInfo.MyGemRewardIndex + 1);
			CUserRewardPacket packet = new CUserRewardPacket();
			packet.reqType = (int)CUserRewardPacket.TYPE.CONSUME_GEM_REWARD;
			packet.paramStr = next.ID.ToString();
			Singleton<VRewardManager>.Instance.SendRequest(packet, _package =>
			{
				CUserRewardPacket result = MathUtils.ParseJson<CUserRewardPacket>(_package.GetResponseData().Get<string>("RewardJson"));
				PlayerGemEventInfo.MyGemRewardIndex = result.resultStr1.ToInt();
				_done?.Invoke();
			}, null, 1);
		}
	}
}
