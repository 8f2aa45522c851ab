using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using HFramework.Net;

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
			m_partyList = GetDeck().m_idList.ConvertAll(FindUniqID).FindAll(m => m != null);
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

		public VPlayerDeck GetDeck(int _deckType, int _deckIndex)
		{
			VPlayerDeck deck = m_DeckList.Find(m => m.m_deckType == _deckType && m.m_deckIndex == _deckIndex);
			return deck ?? new VPlayerDeck { m_deckType = _deckType, m_deckIndex = _deckIndex };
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

		/// <summary>A character's portrait (Portrait/&lt;its art name&gt;).</summary>
		public UnityEngine.Texture GetPortrait(string _resName)
		{
			return UnityEngine.Resources.Load<UnityEngine.Texture>("Portrait/" + _resName);
		}

		/// <summary>Which deck of each type the party plays with.</summary>
		public VPartyDeck m_partyDeck = new VPartyDeck();

		/// <summary>The main character's level (the first level while the user has none).</summary>
		public int GetMainLevel()
		{
			VPlayerUnit main = m_UnitList.Find(m => m.HumanType == defHumanType.VampireMan);
			return main == null ? 1 : main.GetLevel();
		}

		/// <summary>The deck type a game mode plays with: the same number where the modes match (defPartyDeckType), else the explore deck.</summary>
		public int GetDeckTypeToGameMode(int _gameMode)
		{
			switch (_gameMode)
			{
				case defGameMode.Explore:
				case defGameMode.PVP:
				case defGameMode.DarkMode:
				case defGameMode.Colosseum:
					return _gameMode;
				case defGameMode.Academy:
					return defPartyDeckType.Academy;
			}
			return defPartyDeckType.Explore;
		}

		/// <summary>The party is the deck scenarioDeck of the game mode's deck type.</summary>
		public void SetSelectDeck(int _gameMode, int scenarioDeck = 0)
		{
			int deckType = GetDeckTypeToGameMode(_gameMode);
			m_partyDeck.SetActiveIndex(deckType, scenarioDeck);
			m_partyList = GetDeck(deckType, scenarioDeck).RtnUnitList();
		}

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
