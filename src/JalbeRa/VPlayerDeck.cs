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

		public List<long> GetIDList()
		{
			return m_idList;
		}

		/// <summary>The deck's units in slot order (empty slots left out).</summary>
		public List<VPlayerUnit> RtnUnitList()
		{
			return m_idList.ConvertAll(VPlayerManager.Instance.FindUniqID).FindAll(m => m != null);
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
