using System;
using GameAsset;
using HFramework;

namespace JalbeRa
{
	/// <summary>
	/// What the game server keeps of a unit; the unit list travels as JSON of these.
	/// </summary>
	public class VDataPlayerUnit
	{
		public long m_uniqID;
		public int m_assetID;			// T_Character_Info
		public int m_jobID;				// T_Character_Job_Info
		public int m_invenType;			// VPlayerManager.PlayerType
		public int m_humanType;			// defHumanType
		public int m_grade;
		public int m_level = 1;
		public int m_maxLv;
		public int m_exp;
		public int m_hp;
		public int m_mp;
		public DateTime m_coffinDate;	// 코핀 휴면 시작
		public int[] m_skillLv = { 1, 1, 1, 1 };
		public int m_lockType;			// NCharacter.eLockType
		public int m_workType;			// NCharacter.eWORKTYPE (캠프 요청 중)
	}

	/// <summary>A unit a reward or a shop gives, as its JSON names it.</summary>
	public class VReward_CharacterInfo
	{
		public long UniqID;
		public int MaxLevel;
	}

	/// <summary>
	/// One of the player's units: its saved data, its character and job rows, the skills of its job
	/// and its equipment. Stats are the job's (a tenth more per level above 1) plus the equipped
	/// items' and the buffs', less the thirst penalties.
	/// </summary>
	public class VPlayerUnit : VShareUnit, VIFieldUnit
	{
		public VDataPlayerUnit m_Data;
		public T_Character_Info m_AssetInfo;
		public T_Character_Job_Info m_AssetJob;
		public VPlayerEquip m_Equip;

		public bool IsEnemyCamp { get; set; }

		public VPlayerUnit(VDataPlayerUnit _data) : base(defUnitType.Player, _data.m_uniqID)
		{
			m_Data = _data;
			m_AssetInfo = Singleton<AssetManager>.Instance.character_Info.FindID(_data.m_assetID);
			m_AssetJob = Singleton<AssetManager>.Instance.character_Job.FindID(_data.m_jobID);
			m_Equip = new VPlayerEquip(_data.m_uniqID);

			int[] skillIDs = { m_AssetJob._skill_ID_1, m_AssetJob._skill_ID_2, m_AssetJob._skill_ID_3, m_AssetJob._skill_ID_4 };
			for (int i = 0; i < m_AssetSkill.Length; i++)
			{
				m_AssetSkill[i] = Singleton<AssetManager>.Instance.skill_Info.FindID(skillIDs[i]);
				m_SkillIdList.Add(skillIDs[i]);
			}
		}

		/// <summary>
		/// A new unit of the character, in its starting job, at full HP and MP; null when the
		/// character has no row.
		/// </summary>
		public static VPlayerUnit Create(long _uniqID, int _assetID, int _invenType, int _grade, int _level)
		{
			T_Character_Info info = Singleton<AssetManager>.Instance.character_Info.FindID(_assetID);
			if (info == null)
			{
				return null;
			}
			VDataPlayerUnit data = new VDataPlayerUnit();
			data.m_uniqID = _uniqID;
			data.m_assetID = _assetID;
			data.m_jobID = info._job_ID;
			data.m_invenType = _invenType;
			data.m_grade = _grade;
			data.m_level = _level;
			data.m_maxLv = _level;
			VPlayerUnit unit = new VPlayerUnit(data);
			data.m_hp = unit.GetMaxHP();
			data.m_mp = unit.GetMaxMP();
			return unit;
		}

		/// <summary>defHumanType: below 0 the unit rests in a coffin or is dead.</summary>
		public int HumanType
		{
			get { return m_Data.m_humanType; }
			set { m_Data.m_humanType = value; }
		}

		public VIFieldUnit.UnitType GetUnitType()
		{
			return VIFieldUnit.UnitType.Character;
		}

		public long GetUniqID()
		{
			return m_Data.m_uniqID;
		}

		public int GetGrade()
		{
			return m_Data.m_grade;
		}

		public int GetLevel()
		{
			return m_Data.m_level;
		}

		public int GetMaxLevel()
		{
			return m_Data.m_maxLv;
		}

		public int GetHP()
		{
			return m_Data.m_hp;
		}

		public int GetMaxHP()
		{
			return LevelStat(m_AssetJob._hp);
		}

		public int GetMP()
		{
			return m_Data.m_mp;
		}

		public int GetMaxMP()
		{
			return LevelStat(m_AssetJob._mp);
		}

		public int GetSTR()
		{
			return LevelStat(m_AssetJob._str) + m_Equip.GetSTR() + buffStat.m_STR - thirstDecStrValue;
		}

		public int GetAGI()
		{
			return LevelStat(m_AssetJob._agi) + m_Equip.GetAGI() + buffStat.m_AGI - thirstDecAgiValue;
		}

		public int GetINT()
		{
			return LevelStat(m_AssetJob._int) + m_Equip.GetINT() + buffStat.m_INT - thirstDecIntValue;
		}

		/// <summary>A unit's attack and defence are its equipment's and its buffs'.</summary>
		public int GetATK()
		{
			return m_Equip.GetATK() + buffStat.m_ATK;
		}

		public int GetDEF()
		{
			return m_Equip.GetDEF() + buffStat.m_DEF;
		}

		public T_Skill_Info GetSkillAsset(int _slot)
		{
			return m_AssetSkill[_slot];
		}

		public int GetSkillLevel(int _slot)
		{
			return m_Data.m_skillLv[_slot];
		}

		int LevelStat(int _base)
		{
			return _base + _base * (m_Data.m_level - 1) / 10;
		}

		public int GetSkillDamageType(int _slot)
		{
			return VSkillManager.GetSkillDamageType(m_AssetSkill[_slot]);
		}

		public void ChangeHp(int _value, bool _isSave)
		{
			m_Data.m_hp = Math.Clamp(m_Data.m_hp + _value, 0, GetMaxHP());
			if (_isSave)
			{
				Singleton<VPlayerManager>.Instance.NetSaveUnitList(new System.Collections.Generic.List<long> { GetUniqID() });
			}
		}

		public void ChangeMp(int _value, bool _isSave)
		{
			m_Data.m_mp = Math.Clamp(m_Data.m_mp + _value, 0, GetMaxMP());
			if (_isSave)
			{
				Singleton<VPlayerManager>.Instance.NetSaveUnitList(new System.Collections.Generic.List<long> { GetUniqID() });
			}
		}

		/// <summary>The unit's job type: the stat bonus packs of a job type apply to its units.</summary>
		public int m_JobType
		{
			get { return RtnJobTypeID(m_AssetJob); }
		}

		public static int RtnJobTypeID(T_Character_Job_Info _job)
		{
			return _job._index;
		}

		/// <summary>The character's art: its portrait sprite's name.</summary>
		public string GetResName()
		{
			return m_AssetInfo._res_name;
		}

		/// <summary>Whether the unit is in the party (_alive: and alive, not dead or resting in a coffin).</summary>
		public bool IsPartyMember(bool _alive)
		{
			return VPlayerManager.Instance.m_partyList.Contains(this) && (_alive == false || HumanType >= 0);
		}

		/// <summary>
		/// The gold that hires this unit from the character shop's goods at _index: its grade's base
		/// (T_Scout_Hire_Cost) less the goods' discount.
		/// </summary>
		public int GetScoutCost(int _index)
		{
			T_Scout_Hire_Cost cost = Singleton<AssetManager>.Instance.scout_Hire_Cost.FindIndex(GetGrade());
			VMart_Slot1 mart = VFieldManager.Instance.GetMartSlot1();
			int salePct = _index < mart.m_itemList.Count ? mart.m_itemList[_index].m_Data.m_salePct : 0;
			return cost == null ? 0 : cost._base_gold * (100 - salePct) / 100;
		}

		public bool IsAliveType()
		{
			return HumanType >= defHumanType.Human;
		}

		public bool IsDeadType()
		{
			return HumanType == defHumanType.Dead;
		}

		/// <summary>Locked (NCharacter.eLockType): the unit can't be fed or dismissed.</summary>
		public int GetLockType()
		{
			return m_Data.m_lockType;
		}

		/// <summary>Working (NCharacter.eWORKTYPE) on a camp request: the unit can't join a party, be fed or dismissed.</summary>
		public int GetWorkType()
		{
			return m_Data.m_workType;
		}

		/// <summary>The job's string ID, the name of its icon sprite.</summary>
		public string GetJobKeyString()
		{
			return m_AssetJob._strID;
		}

		/// <summary>The character's name (the text "&lt;asset ID&gt;_name").</summary>
		public string GetChaNameString()
		{
			return Localization.Get(m_AssetInfo.ID + "_name");
		}

		/// <summary>
		/// The total exp at which the unit reaches _level: 100 for level 2, then 100 more each level
		/// than the one before; 0 (no next level) past its level cap.
		/// </summary>
		public int GetNeedExp(int _level)
		{
			return _level <= GetMaxLevel() ? 50 * _level * (_level - 1) : 0;
		}

		/// <summary>The party member's own buff pack is kept by the container, for the party skills that apply to it.</summary>
		public void InitPartySkillUpdate()
		{
			Singleton<CharacterContainer>.Instance.RegistByAID(m_AssetInfo.ID);
		}

		/// <summary>Checks again which of its items the unit's job can use: only those count in its stats.</summary>
		public void RefreshOptionList()
		{
			m_Equip.SetUseableCheck(m_AssetJob);
		}

		/// <summary>The stats the unit's passive skills gave it in the last stage go.</summary>
		public void ResetCharPassiveSkill()
		{
			buffStat.Clear();
		}

		/// <summary>A unit setting out to a stage has its action power (MP) back in full.</summary>
		public void SetRecovery()
		{
			m_Data.m_mp = GetMaxMP();
		}
	}
}
