using System.Collections.Generic;
using HFramework;

namespace JalbeRa
{
	/// <summary>
	/// The collection dungeon (defGameMode.Academy): the units that can play it, the living ones, and
	/// its party, the academy deck's units.
	/// </summary>
	public class VMCollection : Singleton<VMCollection>
	{
		public int MaxUnitCount
		{
			get { return Singleton<VGConfig>.Instance.GetInt("Max_GAME_CHA", 4); }
		}

		public List<VPlayerUnit> PartyUnitList
		{
			get { return VPlayerManager.Instance.GetDeck(defPartyDeckType.Academy, 0).RtnUnitList(); }
		}

		public List<VPlayerUnit> PlayableAllUnitList
		{
			get { return VPlayerManager.Instance.GetList().FindAll(m => m.IsAliveType()); }
		}
	}
}
