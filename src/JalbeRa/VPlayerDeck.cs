using System.Collections.Generic;

namespace JalbeRa
{
	/// <summary>
	/// One party deck: its type (defPartyDeckType), its index among the decks of that type and the
	/// unique IDs of its units in slot order. The deck list travels as JSON of these.
	/// </summary>
	public class VPlayerDeck
	{
		public int m_deckType;
		public int m_deckIndex;
		public List<long> m_idList = new List<long>();

		public bool IsExistID(long _uniqID)
		{
			return m_idList.Contains(_uniqID);
		}

		/// <summary>A copy of the IDs (the character list removes them from the deck one by one).</summary>
		public List<long> GetIDList()
		{
			return new List<long>(m_idList);
		}

		/// <summary>The deck's units in slot order (IDs no unit has are left out).</summary>
		public List<VPlayerUnit> RtnUnitList()
		{
			return m_idList.ConvertAll(VPlayerManager.Instance.FindUniqID).FindAll(m => m != null);
		}

		/// <summary>The deck's slots: the party size of the game mode of its type.</summary>
		public int GetMaxSlotCount()
		{
			return VPlayerManager.Instance.GetMaxPartyMemberCountInGameMode(m_deckType);
		}

		/// <summary>The unit in the slot; null for an empty slot.</summary>
		public VPlayerUnit GetPlayer(int _slot)
		{
			return _slot < m_idList.Count ? VPlayerManager.Instance.FindUniqID(m_idList[_slot]) : null;
		}
	}

	/// <summary>The deck of each deck type that the party plays with: its index among that type's decks (0 until one is chosen).</summary>
	public class VPartyDeck
	{
		Dictionary<int, int> m_activeIndex = new Dictionary<int, int>();

		public int GetActiveIndex(int _deckType)
		{
			int index;
			return m_activeIndex.TryGetValue(_deckType, out index) ? index : 0;
		}

		public void SetActiveIndex(int _deckType, int _index)
		{
			m_activeIndex[_deckType] = _index;
		}
	}
}
