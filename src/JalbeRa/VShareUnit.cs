/*
 * Holds data for one unit: type, unique ID, buff stat pack, overkill flag, skill ID list, a
 * four-slot skill row array and three thirst stat decrements. The constructor sets the type, then
 * runs InitShareData.
 */
using UnityEngine;

namespace JalbeRa {
	public class VShareUnit {
		protected System.Collections.Generic.List<int>	m_SkillIdList = new System.Collections.Generic.List<int>();
		public GameAsset.T_Skill_Info[]					m_AssetSkill = new GameAsset.T_Skill_Info[4];
		
		private CharacterBuffStatPack                   _buffStat;
		
		public int										m_unitType			{ get; private set; }
		public bool										m_isOverKill		{ get; private set; }

		public VShareUnit(int _unitType, long _uniqID) {
			m_unitType = _unitType;
			InitShareData(_uniqID);
		}
		
		private long	m_uID;	//유니크ID
		public int thirstDecStrValue = 0;
		public int thirstDecAgiValue = 0;
		public int thirstDecIntValue = 0;
		
		/// <summary>
		/// Can be called again to reset the unit: it stores the ID, replaces the buff pack with a
		/// new one and clears overkill. The unit type is left as it was.
		/// </summary>
		public void InitShareData(long _uniqID)	{
			m_uID = _uniqID;
			buffStat = new CharacterBuffStatPack();
			m_isOverKill = false;
		}

		public CharacterBuffStatPack buffStat {
			get { return _buffStat; }
			set { _buffStat = value; }
		}
		
		public bool GetOverKill() {
			return m_isOverKill;
		}

		public void SetOverKill(bool _isOverKill) {
			m_isOverKill = _isOverKill;
		}
	}
}
