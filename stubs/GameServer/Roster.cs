// Stand-in for the game server's roster rules: the party decks saved (1305), the main hero's bite
// (1304 BiteHuman), dismissal for sealed stones and the paid unit slots (1400).
using System.Collections.Generic;
using CharacterClass;
using GameAsset;
using HFramework;
using HFramework.Net;
using JalbeRa;
using VNetwork;

namespace GameServer
{
	partial class UserStore
	{
		public int MemberSlot;
	}

	public sealed partial class Server
	{
		/// <summary>1305: the deck (its type and index) is replaced by the one sent, of the user's own units.</summary>
		int UpdatePlayerDeck(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			VPlayerDeck deck = MathUtils.ParseJson<VPlayerDeck>(_req.Params.Get("DeckJson", string.Empty));
			if (deck == null)
			{
				return ErrorBadRequest;
			}
			if (deck.m_idList.Exists(id => _user.Units.Find(m => m.m_uniqID == id) == null))
			{
				return ErrorBadRequest;
			}
			_user.Decks.RemoveAll(m => m.m_deckType == deck.m_deckType && m.m_deckIndex == deck.m_deckIndex);
			_user.Decks.Add(deck);
			return 0;
		}

		/// <summary>
		/// The user's units of those IDs (JSON), when each can go (_canGo): null when one is unknown or
		/// can't; a locked or working unit never can.
		/// </summary>
		static List<VDataPlayerUnit> Leaving(UserStore _user, string _idJson, System.Predicate<VDataPlayerUnit> _canGo)
		{
			List<long> ids = MathUtils.ParseJson<List<long>>(_idJson) ?? new List<long>();
			List<VDataPlayerUnit> units = _user.Units.FindAll(m => ids.Contains(m.m_uniqID));
			bool valid = ids.Count > 0 && units.Count == new HashSet<long>(ids).Count;
			return valid && units.TrueForAll(m => m.m_lockType == (int)NCharacter.eLockType.E_NCharacter_UnLock && m.m_workType == defCampRequestState.None && _canGo(m)) ? units : null;
		}

		/// <summary>The units leave the user: out of the decks, their equipment to the bag.</summary>
		static void RemoveUnits(UserStore _user, List<VDataPlayerUnit> _units)
		{
			foreach (VDataPlayerUnit unit in _units)
			{
				_user.Units.Remove(unit);
				_user.Decks.ForEach(m => m.m_idList.Remove(unit.m_uniqID));
				foreach (VDataEquipInfo item in _user.Equips.FindAll(m => m.m_ownerID == unit.m_uniqID))
				{
					item.m_invenType = defInvenType.Bag;
					item.m_ownerID = 0;
				}
			}
		}

		/// <summary>
		/// BiteHuman: the main hero bites the units (a human, a vampire or the dead, not resting): they
		/// are gone and it gains their exp (VPlayerManager.GetGainExpByBreed), rising a level each time
		/// its exp passes the next level's (up to its cap); the reply answers its data.
		/// </summary>
		int BiteHuman(UserStore _user, string _idJson, string[] _result)
		{
			VDataPlayerUnit main = _user.Units.Find(m => m.m_humanType == defHumanType.VampireMan);
			List<VDataPlayerUnit> bitten = Leaving(_user, _idJson, m => m.m_humanType <= defHumanType.Vampire && m.m_humanType != defHumanType.Coffin);
			if (main == null || bitten == null)
			{
				return ErrorBadRequest;
			}
			bitten.ForEach(m => main.m_exp += VPlayerManager.Instance.GetGainExpByBreed(m.m_level, m.m_grade));
			VPlayerUnit hero = new VPlayerUnit(main);
			while (hero.GetNeedExp(main.m_level + 1) > 0 && main.m_exp > hero.GetNeedExp(main.m_level + 1))
			{
				main.m_level++;
			}
			RemoveUnits(_user, bitten);
			_result[0] = MathUtils.ToJson(main);
			return 0;
		}

		/// <summary>
		/// 1400, reqType 6: the units (not the main hero nor a servant, not resting) are dismissed for
		/// the dismissal table's stones by grade (resultStr1: the stones given); 7: more unit slots
		/// (config Add_Member_Slot) for Add_Member_Slot_Gem gems (resultStr1: the slot count).
		/// </summary>
		int RequestRosterReward(UserStore _user, CUserRewardPacket _packet)
		{
			if (_packet.reqType == (int)CUserRewardPacket.TYPE.CHARACTER_SLOT_EXPAND)
			{
				if (Pay(_user, "GEM", Singleton<VGConfig>.Instance.GetInt("Add_Member_Slot_Gem", 0)) == false)
				{
					return ErrorCannotPay;
				}
				_user.MemberSlot += Singleton<VGConfig>.Instance.GetInt("Add_Member_Slot", 0);
				_packet.resultStr1 = _user.MemberSlot.ToString();
				return 0;
			}
			List<VDataPlayerUnit> dismissed = Leaving(_user, _packet.paramStr, m => m.m_humanType < defHumanType.VampireMan && m.m_humanType != defHumanType.Coffin);
			if (dismissed == null)
			{
				return ErrorBadRequest;
			}
			Dictionary<string, int> stones = new Dictionary<string, int>();
			foreach (VDataPlayerUnit unit in dismissed)
			{
				T_Character_Dismissal_Reward reward = Singleton<AssetManager>.Instance.character_Dismissal.Find(m => m._character_grade == unit.m_grade);
				if (reward != null)
				{
					stones[reward._reward_strID] = stones.GetValueOrDefault(reward._reward_strID) + reward._reward_value;
					_user.Items[reward._reward_strID] = _user.Items.GetValueOrDefault(reward._reward_strID) + reward._reward_value;
				}
			}
			RemoveUnits(_user, dismissed);
			_packet.resultStr1 = MathUtils.ToJson(stones);
			return 0;
		}
	}
}
