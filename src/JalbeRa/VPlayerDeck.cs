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
	}
}
