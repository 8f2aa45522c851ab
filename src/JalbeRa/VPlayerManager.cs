using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using HFramework.Net;
using UnityEngine;
using VNetwork;

namespace JalbeRa
{
	/// <summary>
	/// The player's units by PlayerType: the user's own (m_UnitList, which the game server loads and
	/// keeps) and the buddies the character shop offers (made on this device; the shop's save keeps
	/// them); the party decks; and the unit requests to the game server (Update_PlayerUnit).
	/// </summary>
	public class VPlayerManager : Singleton<VPlayerManager>
	{
		/// <summary>The unit lists; a new unit's m_invenType is its list's value.</summary>
		public enum PlayerType
		{
			USER = defPlayerInvenType.User,
			BUDDY = defInvenType.TempBox,
		}

		public List<VPlayerUnit> m_UnitList = new List<VPlayerUnit>();
		List<VPlayerUnit> m_BuddyList = new List<VPlayerUnit>();
		List<VPlayerDeck> m_DeckList = new List<VPlayerDeck>();

		/// <summary>The user's units as the game server loaded them (1204).</summary>
		public void SetLoadData(List<VDataPlayerUnit> _dataList)
		{
			m_UnitList.Clear();
			foreach (VDataPlayerUnit data in _dataList)
			{
				m_UnitList.Add(new VPlayerUnit(data));
			}
		}

		/// <summary>The decks as the game server loaded them (1205).</summary>
		public void SetDeckData(List<VPlayerDeck> _deckList)
		{
			m_DeckList = _deckList;
			m_selectDeck = null;
			m_partyList = GetDeck().RtnUnitList();
		}

		public List<VPlayerUnit> GetList()
		{
			return m_UnitList;
		}

		List<VPlayerUnit> GetList(int _playerType)
		{
			return _playerType == (int)PlayerType.BUDDY ? m_BuddyList : m_UnitList;
		}

		public VPlayerUnit FindUniqID(long _uniqID)
		{
			return FindUniqID((int)PlayerType.USER, _uniqID);
		}

		public VPlayerUnit FindUniqID(int _playerType, long _uniqID)
		{
			return GetList(_playerType).Find(m => m.GetUniqID() == _uniqID);
		}

		/// <summary>
		/// The unit at that place of the type's list (a hired buddy keeps its place, with its own
		/// m_invenType); null past the end.
		/// </summary>
		public VPlayerUnit FindIndex(int _playerType, int _index)
		{
			List<VPlayerUnit> list = GetList(_playerType);
			return _index >= 0 && _index < list.Count ? list[_index] : null;
		}

		/// <summary>
		/// A unit drawn from a character box (its rows' _pdf weights), at the level given; null when
		/// the box has no rows. The last argument of these list edits says they stay on this device.
		/// </summary>
		public VPlayerUnit AddBoxUnit(string _boxStrID, int _playerType, int _level, bool _isLocal)
		{
			List<T_Character_Box> box = Singleton<AssetManager>.Instance.character_Box.FindAll(m => m._str_ID == _boxStrID);
			int index = VDataUtil.GetRandBoxIndex(box.ConvertAll(m => m._pdf));
			if (index < 0)
			{
				return null;
			}
			return Add(VPlayerUnit.Create(VGenerateID.NewUniqID(eUniqIDType.CHARACTER), box[index]._character_ID, _playerType, box[index]._grade, _level), _playerType);
		}

		/// <summary>
		/// A unit of the character, at the grade given, from a reward's JSON (VReward_CharacterInfo:
		/// its unique ID, new when 0, and its level); null when the JSON or the character is unknown.
		/// </summary>
		public VPlayerUnit AddNewUnit(string _json, int _assetID, int _playerType, int _grade, bool _isLocal)
		{
			VReward_CharacterInfo info = MathUtils.ParseJson<VReward_CharacterInfo>(_json);
			if (info == null)
			{
				return null;
			}
			long uniqID = info.UniqID != 0 ? info.UniqID : VGenerateID.NewUniqID(eUniqIDType.CHARACTER);
			return Add(VPlayerUnit.Create(uniqID, _assetID, _playerType, _grade, info.MaxLevel), _playerType);
		}

		VPlayerUnit Add(VPlayerUnit _unit, int _playerType)
		{
			if (_unit != null)
			{
				GetList(_playerType).Add(_unit);
				if (_playerType == (int)PlayerType.USER)
				{
					m_newIDList.Add(_unit.GetUniqID());
				}
			}
			return _unit;
		}

		public void RemoveAll(int _playerType, bool _isLocal)
		{
			GetList(_playerType).Clear();
		}

		/// <summary>The explore party's deck (an empty one when the user has none).</summary>
		public VPlayerDeck GetDeck()
		{
			return GetDeck(defPartyDeckType.Explore, 0);
		}

		/// <summary>The stored deck (a new empty one is kept when the user has none).</summary>
		public VPlayerDeck GetDeck(int _deckType, int _deckIndex)
		{
			VPlayerDeck deck = m_DeckList.Find(m => m.m_deckType == _deckType && m.m_deckIndex == _deckIndex);
			if (deck == null)
			{
				deck = new VPlayerDeck { m_deckType = _deckType, m_deckIndex = _deckIndex };
				m_DeckList.Add(deck);
			}
			return deck;
		}

		/// <summary>
		/// Saves these units' data (HP, MP, state) on the game server; a non-zero _loading shows the
		/// loading and keeps the request until it is answered.
		/// </summary>
		public void NetSaveUnitList(List<long> _uIDList, int _loading = 0)
		{
			List<VDataPlayerUnit> dataList = new List<VDataPlayerUnit>();
			foreach (long uID in _uIDList)
			{
				VPlayerUnit unit = FindUniqID(uID);
				if (unit != null)
				{
					dataList.Add(unit.m_Data);
				}
			}
			NetRequest(defUpdatePlayerCmd.SaveUnitList, MathUtils.ToJson(dataList), string.Empty, string.Empty, _loading != 0, null, null);
		}

		/// <summary>
		/// One unit command (defUpdatePlayerCmd) with up to three text parameters; the reply carries
		/// strParam1..3.
		/// </summary>
		public void NetRequest(int _cmd, string _strParam1, string _strParam2, string _strParam3, bool _hasLoading, Action<NetPackage> _successCallback, Action<NetPackage> _failCallback)
		{
			ActionParam param = new ActionParam();
			param["Cmd"] = _cmd;
			param["StrParam1"] = _strParam1;
			param["StrParam2"] = _strParam2;
			param["StrParam3"] = _strParam3;
			VNetManager.Instance.SendTcp(defActionType.Update_PlayerUnit, param, _hasLoading, null, _successCallback, _failCallback);
		}

		/// <summary>The party: the explore deck's units in slot order, as the decks load.</summary>
		public List<VPlayerUnit> m_partyList = new List<VPlayerUnit>();

		/// <summary>A copy of the party list (callers may change it).</summary>
		public List<VPlayerUnit> GetPartyList()
		{
			return new List<VPlayerUnit>(m_partyList);
		}

		// 캐릭터 선택: the decks of the game modes, the party edits of the character list, and the
		// roster requests (bite, dismissal, slot expansion).

		VPlayerDeck m_selectDeck;
		HashSet<long> m_newIDList = new HashSet<long>();

		/// <summary>
		/// The deck type (defPartyDeckType) a game mode (VGConstant) plays with: the same number where
		/// the modes match; the camp (no mode) and the story (whose chapters the World map checks on
		/// the explore deck) play the explore deck, the collection dungeon the academy's.
		/// </summary>
		public int GetDeckTypeToGameMode(int _gameMode)
		{
			switch (_gameMode)
			{
				case defGameMode.None:					return defPartyDeckType.Explore;
				case VGConstant.GAMEMODE_COLLECTION:	return defPartyDeckType.Academy;
				case VGConstant.GAMEMODE_STORY_VK:		return defPartyDeckType.Explore;
			}
			return _gameMode;
		}

		/// <summary>How many units the party of the game mode takes (the deck's slots).</summary>
		public int GetMaxPartyMemberCountInGameMode(int _gameMode)
		{
			switch (_gameMode)
			{
				case VGConstant.GAMEMODE_HARD:			return 8;
				case VGConstant.GAMEMODE_COLLECTION:	return Singleton<VMCollection>.Instance.MaxUnitCount;
				case VGConstant.GAMEMODE_COLOSSEUM:		return Singleton<VGConfig>.Instance.GetInt("Max_Colosseum_Unit", 6);
			}
			return Singleton<VGConfig>.Instance.GetInt("Max_GAME_CHA", 4);
		}

		/// <summary>The deck the game mode plays: the one last selected for its type, else its first.</summary>
		VPlayerDeck SelectDeck(int _gameMode)
		{
			int deckType = GetDeckTypeToGameMode(_gameMode);
			return m_selectDeck != null && m_selectDeck.m_deckType == deckType ? m_selectDeck : GetDeck(deckType, 0);
		}

		/// <summary>The party: the units of the deck the game mode plays.</summary>
		public void RefreshPartyList(int _gameMode)
		{
			m_partyList = SelectDeck(_gameMode).RtnUnitList();
		}

		/// <summary>The deck scenarioDeck (named so by its callers) of the game mode becomes the party, and the game server keeps it (1305).</summary>
		public void SetSelectDeck(int _gameMode, int scenarioDeck = 0)
		{
			m_selectDeck = GetDeck(GetDeckTypeToGameMode(_gameMode), scenarioDeck);
			m_partyDeck.SetActiveIndex(m_selectDeck.m_deckType, scenarioDeck);
			m_partyList = m_selectDeck.RtnUnitList();
			NetSaveDeck(m_selectDeck);
		}

		void NetSaveDeck(VPlayerDeck _deck)
		{
			ActionParam param = new ActionParam();
			param["DeckJson"] = MathUtils.ToJson(_deck);
			VNetManager.Instance.SendTcp(defActionType.Update_PlayerDeck, param, true, null, null);
		}

		public bool Deck_IsExistID(long _uID)
		{
			return SelectDeck(VUserManager.Instance.GameMode).IsExistID(_uID);
		}

		public int Deck_PlayerCount()
		{
			return SelectDeck(VUserManager.Instance.GameMode).m_idList.Count;
		}

		/// <summary>The unit leaves the deck scenarioDeck of the game mode played (kept here until SetSelectDeck saves it).</summary>
		public void Deck_RemovePlayerID(long _uID, int scenarioDeck = 0)
		{
			GetDeck(GetDeckTypeToGameMode(VUserManager.Instance.GameMode), scenarioDeck).m_idList.Remove(_uID);
		}

		/// <summary>The unit takes the next slot of the deck scenarioDeck of the game mode played.</summary>
		public void Deck_AddPlayerID(long _uID, int scenarioDeck = 0)
		{
			VPlayerDeck deck = GetDeck(GetDeckTypeToGameMode(VUserManager.Instance.GameMode), scenarioDeck);
			if (deck.IsExistID(_uID) == false)
			{
				deck.m_idList.Add(_uID);
			}
		}

		/// <summary>The unit leaves every deck and the party; _isSave: the game server keeps the decks it left.</summary>
		public void Deck_RemoveAll_PlayerID(long _uID, bool _isSave)
		{
			foreach (VPlayerDeck deck in m_DeckList)
			{
				if (deck.m_idList.Remove(_uID) && _isSave)
				{
					NetSaveDeck(deck);
				}
			}
			m_partyList.RemoveAll(m => m.GetUniqID() == _uID);
		}

		/// <summary>A unit the user got since the game started (shown with a new mark until looked at).</summary>
		public bool IsNewItemID(long _uID)
		{
			return m_newIDList.Contains(_uID);
		}

		public void RemoveNewItemID(long _uID)
		{
			m_newIDList.Remove(_uID);
		}

		public Texture GetPortrait(string _resName)
		{
			return Resources.Load<Texture>("Portrait/" + _resName);
		}

		/// <summary>A unit's name colour by its kind (defHumanType): the main hero's, a vampire's, the dead's.</summary>
		public Color GetNameColor(int _humanType)
		{
			switch (_humanType)
			{
				case defHumanType.VampireMan:	return Color.magenta;
				case defHumanType.Vampire:		return Color.red;
			}
			return _humanType < defHumanType.Human ? Color.gray : Color.white;
		}

		/// <summary>The main hero (defHumanType.VampireMan), who bites the others; null before the units load.</summary>
		public VPlayerUnit GetMainUnit()
		{
			return m_UnitList.Find(m => m.HumanType == defHumanType.VampireMan);
		}

		public int GetMainLevel()
		{
			VPlayerUnit main = GetMainUnit();
			return main == null ? 0 : main.GetLevel();
		}

		/// <summary>The exp the main hero acquires by biting a unit of that level and grade (T_Character_Acq_Exp; 0 with no row).</summary>
		public int GetGainExpByBreed(int _level, int _grade)
		{
			T_Character_Acq_Exp row = Singleton<AssetManager>.Instance.character_Acq_Exp.Find(m => m._lv == _level);
			if (row == null)
			{
				return 0;
			}
			switch (_grade)
			{
				case defUnitGradeType.Grade1:	return row._grade_1;
				case defUnitGradeType.Grade2:	return row._grade_2;
				case defUnitGradeType.Grade3:	return row._grade_3;
				case defUnitGradeType.Grade4:	return row._grade_4;
				case defUnitGradeType.Grade5:	return row._grade_5;
			}
			return 0;
		}

		/// <summary>
		/// The main hero bites the units (defUpdatePlayerCmd.BiteHuman): they are gone, and it gains
		/// their exp; the reply answers its data (strParam1).
		/// </summary>
		public void BreedOn(List<long> _uIDList)
		{
			NetRequest(defUpdatePlayerCmd.BiteHuman, MathUtils.ToJson(_uIDList), string.Empty, string.Empty, true, delegate(NetPackage package)
			{
				VDataPlayerUnit data = MathUtils.ParseJson<VDataPlayerUnit>(package.GetResponseData().Get<string>("strParam1"));
				VPlayerUnit main = GetMainUnit();
				main.m_Data.m_level = data.m_level;
				main.m_Data.m_exp = data.m_exp;
				RemoveUnits(_uIDList);
			}, null);
		}

		/// <summary>The units are dismissed for sealed stones (the dismissal table's, by grade); then _onDone runs.</summary>
		public void Dismiss(List<long> _uIDList, Action _onDone)
		{
			CUserRewardPacket packet = new CUserRewardPacket();
			packet.reqType = (int)CUserRewardPacket.TYPE.CHARACTER_DISMISS;
			packet.paramStr = MathUtils.ToJson(_uIDList);
			Singleton<VRewardManager>.Instance.SendRequest(packet, delegate
			{
				RemoveUnits(_uIDList);
				if (_onDone != null)
				{
					_onDone();
				}
			}, null, 1);
		}

		/// <summary>
		/// Buys more unit slots (config Add_Member_Slot for Add_Member_Slot_Gem gems), asked in a
		/// popup; the reply answers the new slot count, then _onDone runs.
		/// </summary>
		public void ExpendSlot(Action _onDone)
		{
			int cost = Singleton<VGConfig>.Instance.GetInt("Add_Member_Slot_Gem", 0);
			CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, Localization.Get("member_slot_ask"), delegate
			{
				if (Singleton<VRewardManager>.Instance.IsValid(defRewardType.Gem, string.Empty, -cost, 1))
				{
					CUserRewardPacket packet = new CUserRewardPacket();
					packet.reqType = (int)CUserRewardPacket.TYPE.CHARACTER_SLOT_EXPAND;
					Singleton<VRewardManager>.Instance.SendRequest(packet, delegate(NetPackage package)
					{
						CUserRewardPacket result = MathUtils.ParseJson<CUserRewardPacket>(package.GetResponseData().Get<string>("RewardJson"));
						Singleton<VUserManager>.Instance.m_userInfo.m_Data.m_memberSlot = result.resultStr1.ToInt();
						_onDone();
					}, null, 1);
				}
			}, null, "icon_gem", cost.ToString());
		}

		/// <summary>Units gone from the game server: out of the list, the decks and the party; their equipment went to the bag (reloaded).</summary>
		void RemoveUnits(List<long> _uIDList)
		{
			foreach (long uID in _uIDList)
			{
				Deck_RemoveAll_PlayerID(uID, false);
				RemoveNewItemID(uID);
			}
			m_UnitList.RemoveAll(m => _uIDList.Contains(m.GetUniqID()));
			VNetManager.Instance.SendTcp(defActionType.Load_ItemEquip, null, true, null, null);
		}

		/// <summary>Which deck of each type the party plays with.</summary>
		public VPartyDeck m_partyDeck = new VPartyDeck();

		/// <summary>Chapter 1's character (the stand-in for the main character) joins a user who lacks it, as the explore party.</summary>
		public void NewTutorialData()
		{
			T_Character_Info info = Singleton<AssetManager>.Instance.character_Info.Find(m => m._res_name == VUserManager.Instance.GetFakeMainChaRes);
			VPlayerUnit unit = Add(VPlayerUnit.Create(VGenerateID.NewUniqID(eUniqIDType.CHARACTER), info.ID, (int)PlayerType.USER, 1, 1), (int)PlayerType.USER);
			m_DeckList.RemoveAll(m => m.m_deckType == defPartyDeckType.Explore && m.m_deckIndex == 0);
			m_DeckList.Add(new VPlayerDeck { m_deckType = defPartyDeckType.Explore, m_idList = { unit.GetUniqID() } });
		}

		/// <summary>The player's values kept on this device are written.</summary>
		public void SavePrefs()
		{
			UnityEngine.PlayerPrefs.Save();
		}
	}
}
