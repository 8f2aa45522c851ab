using GameAsset;
using HFramework;
using UnityEngine;

namespace JalbeRa
{
	/// <summary>
	/// A field monster as a field unit: the stats of its T_Field_Monster row (with its buffs), its HP and
	/// MP, and its three skills at the row's levels (slot 3 is empty). It is on the enemy side unless a
	/// summon makes it fight for the player.
	/// </summary>
	public class VMonsterUnit : VShareUnit, VIFieldUnit
	{
		public T_Field_Monster m_AssetInfo;
		long m_uniqID;
		int m_hp;
		int m_mp;
		int[] m_skillLv;

		public bool IsEnemyCamp { get; set; }

		public VMonsterUnit(T_Field_Monster _asset) : this(_asset, VGenerateID.NewUniqID(eUniqIDType.MONSTER))
		{
		}

		VMonsterUnit(T_Field_Monster _asset, long _uniqID) : base(defUnitType.Monster, _uniqID)
		{
			m_AssetInfo = _asset;
			m_uniqID = _uniqID;
			m_hp = _asset._hp;
			m_mp = _asset._mp;
			IsEnemyCamp = true;
			int[] skillIDs = { _asset._skill1_ID, _asset._skill2_ID, _asset._skill3_ID, 0 };
			m_skillLv = new int[] { _asset._skill1_lv, _asset._skill2_lv, _asset._skill3_lv, 0 };
			for (int i = 0; i < m_AssetSkill.Length; i++)
			{
				m_AssetSkill[i] = Singleton<AssetManager>.Instance.skill_Info.FindID(skillIDs[i]);
				m_SkillIdList.Add(skillIDs[i]);
			}
		}

		public VIFieldUnit.UnitType GetUnitType()
		{
			return VIFieldUnit.UnitType.Monster;
		}

		public long GetUniqID()
		{
			return m_uniqID;
		}

		public int GetHP()
		{
			return m_hp;
		}

		public int GetMaxHP()
		{
			return m_AssetInfo._hp;
		}

		public int GetMP()
		{
			return m_mp;
		}

		public int GetMaxMP()
		{
			return m_AssetInfo._mp;
		}

		public int GetSTR()
		{
			return m_AssetInfo._str + buffStat.m_STR;
		}

		public int GetAGI()
		{
			return m_AssetInfo._agi + buffStat.m_AGI;
		}

		public int GetINT()
		{
			return m_AssetInfo._int + buffStat.m_INT;
		}

		public int GetATK()
		{
			return m_AssetInfo._atk + buffStat.m_ATK;
		}

		public int GetDEF()
		{
			return m_AssetInfo._def + buffStat.m_DEF;
		}

		public T_Skill_Info GetSkillAsset(int _slot)
		{
			return m_AssetSkill[_slot];
		}

		public int GetSkillLevel(int _slot)
		{
			return m_skillLv[_slot];
		}

		public int GetSkillDamageType(int _slot)
		{
			return VSkillManager.GetSkillDamageType(m_AssetSkill[_slot]);
		}

		/// <summary>A monster is not saved; _isSave does nothing.</summary>
		public void ChangeHp(int _value, bool _isSave)
		{
			m_hp = Mathf.Clamp(m_hp + _value, 0, GetMaxHP());
		}

		public void ChangeMp(int _value, bool _isSave)
		{
			m_mp = Mathf.Clamp(m_mp + _value, 0, GetMaxMP());
		}
	}
}
