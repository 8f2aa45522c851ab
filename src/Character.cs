using System.Collections.Generic;
using Assets.script.Turn;
using GameAsset;
using HFramework;
using JalbeRa;
using UnityEngine;

/// <summary>
/// A unit in battle on its tile: its unit data (HP, MP, stats and skills live there), its camp, the buffs
/// and statuses on it and the battle stat changes they make. Its turn: the buffs count down and a rest
/// ends, then, unless a status skips the turn, it casts its active skill (in its first filled skill slot) when the
/// cool time is over and it is neither silenced nor provoked, else it makes a plain attack on the
/// provoker or the nearest visible enemy; then its statuses count down and the turn ends. Its turn-start
/// triggers go off before it acts. A counter turn only strikes back at the one that struck it.
/// </summary>
public class Character : AnimObj, iPawn
{
	public const int defAllyCamp = 0;
	public const int defAllySummons = 1;
	public const int defEnemyCamp = 2;

	public long _uniqID;
	public string _name;
	public int campPosition;
	public IntVector2 _tileIndex;
	public int _maxHp;
	public int _attack_range;
	public Character _targetEnemy;
	public bool bFlagHide;
	public bool bFlagCharm;
	public bool isRest;
	public int _activeSkillIndex;
	public int ActiveSkillCoolTime;
	public iSkillActComponent skillComponent;
	public List<BuffElement> BuffContainer = new List<BuffElement>();
	public VDamage _Damage = new VDamage();
	public System.Action startAllreadyAction;
	public System.Action clearEvent;
	/// <summary>A blow taken (the unit, the striker), and the start of the unit's turn: what its triggers hook to.</summary>
	public event System.Action<Character, Character> OnCounterStrikeEvent;
	public event System.Action<Character> OnTurnStartEvent;

	// What buffs change: flat ATK, DEF, accuracy and evasion; counter, vampire and recovery percents;
	// shield points; absolute evasion while above 0.
	public int m_atkBuff, m_defBuff, m_accBuff, m_evaBuff, m_counterPct, m_vampPct, m_hpRegenRate, m_shield, m_absoluteEvasion;

	VIFieldUnit m_unit;
	Player m_player;
	PawnObserver m_observer;
	Character m_provoker;
	Character m_counterTarget;
	List<NonTurnSkipState> m_abnormalList = new List<NonTurnSkipState>();

	public Character(VIFieldUnit _unit, Player _player, Transform _trans, IntVector2 _tile, int _camp)
	{
		m_unit = _unit;
		m_player = _player;
		this._trans = _trans;
		_tileIndex = _tile;
		campPosition = _camp;
		_uniqID = _unit.GetUniqID();
		_maxHp = _unit.GetMaxHP();
		VPlayerUnit pUnit = _unit as VPlayerUnit;
		if (pUnit != null)
		{
			id = pUnit.m_AssetInfo.ID;
			_resName = pUnit.m_AssetInfo._res_name;
			_name = pUnit.m_AssetInfo._strID;
		}
		else
		{
			T_Field_Monster asset = ((VMonsterUnit)_unit).m_AssetInfo;
			id = asset.ID;
			_resName = _name = asset._res_name;
			_attack_range = asset._attack_range;
		}
		while (_activeSkillIndex < 3 && _unit.GetSkillAsset(_activeSkillIndex) == null)
		{
			_activeSkillIndex++;
		}
	}

	/// <summary>Binds the unit to its turn-queue entry.</summary>
	public PawnObserver Observer
	{
		get { return m_observer; }
		set
		{
			m_observer = value;
			value.SetEvent(this);
		}
	}

	public int Order
	{
		get { return m_unit.GetAGI(); }
	}

	public bool IsEnemyCamp
	{
		get { return m_unit.IsEnemyCamp; }
	}

	public bool IsMonster
	{
		get { return m_unit.GetUnitType() == VIFieldUnit.UnitType.Monster; }
	}

	public bool IsBoss
	{
		get { return IsMonster && ((VMonsterUnit)m_unit).m_AssetInfo._is_boss != 0; }
	}

	public bool IsLive
	{
		get { return GetHP() > 0; }
	}

	public VIFieldUnit GetUnitData()
	{
		return m_unit;
	}

	public VIFieldUnit GetFieldUnitData()
	{
		return m_unit;
	}

	public VPlayerUnit GetPlayerUnit()
	{
		return m_unit as VPlayerUnit;
	}

	public int GetHP()
	{
		return m_unit.GetHP();
	}

	#region 공격 방어
	/// <summary>
	/// The power of the skill in the slot (its factor 1 at the unit's level of it), or STR for a plain
	/// attack (slot -1), plus ATK, times _rate.
	/// </summary>
	public AttackData GetAttackData(int _dmgType, int _dist, int _skillIdx, int _rate = 1)
	{
		T_Skill_Info skill = _skillIdx < 0 ? null : m_unit.GetSkillAsset(_skillIdx);
		int power = skill == null ? m_unit.GetSTR() : Singleton<VSkillManager>.Instance.SkillFactorValue(m_unit, skill, m_unit.GetSkillLevel(_skillIdx), 1);
		AttackData data = new AttackData();
		data.m_power = (power + m_unit.GetATK() + m_atkBuff) * _rate;
		data.m_acc = GetAccData(_dmgType, _dist);
		return data;
	}

	public DefenceData GetDefenceData(int _dmgType, int _dist)
	{
		DefenceData data = new DefenceData();
		data.m_def = _dmgType == (int)eBattleDamageType.trueDMG ? 0 : m_unit.GetDEF() + m_defBuff;
		data.m_eva = GetEvaData(_dmgType);
		data.m_isAbsoluteEvasion = m_absoluteEvasion > 0;
		return data;
	}

	/// <summary>Accuracy in percent: 100 and the buffs'.</summary>
	public int GetAccData(int _dmgType, int _dist)
	{
		return 100 + m_accBuff;
	}

	public int GetEvaData(int _dmgType)
	{
		return m_evaBuff;
	}

	public AccData GetAccData()
	{
		return new AccData();
	}

	public EvaData GetEvaData()
	{
		return new EvaData();
	}

	/// <summary>The skill's factor 1 at the unit's level of it, with ATK for an ATK value.</summary>
	public float GetAttackValue(eAttackType _attackType, int _skillIdx, eDefenceType _defenceType)
	{
		float value = Singleton<VSkillManager>.Instance.SkillFactorValueFloat(m_unit, m_unit.GetSkillAsset(_skillIdx), m_unit.GetSkillLevel(_skillIdx), 1);
		return _attackType == eAttackType.ATK ? value + m_unit.GetATK() + m_atkBuff : value;
	}
	#endregion

	#region 회복
	public void ChangeHp(int _value, bool _isSave)
	{
		m_unit.ChangeHp(_value, _isSave);
	}

	/// <summary>Shows a change of HP (or MP) over the unit.</summary>
	public void LifeStatChangeHudOn(int _value, bool _isHp)
	{
		m_player.OnDealHud(this, _value, _isHp ? Player.dealHudType.Hp : Player.dealHudType.Mp);
	}

	/// <summary>
	/// The buffs' recovery percent scales the value; HP never passes its maximum, and a dead unit
	/// recovers nothing. What was recovered is shown.
	/// </summary>
	public void Recovery_HpValue(int _value, bool _isSave)
	{
		if (IsLive == false)
		{
			return;
		}
		int hp = GetHP();
		ChangeHp(_value * (100 + m_hpRegenRate) / 100, _isSave);
		if (GetHP() != hp)
		{
			LifeStatChangeHudOn(GetHP() - hp, true);
		}
	}

	public void Recovery_HpRate(float _rate, bool _isSave)
	{
		Recovery_HpValue((int)(_maxHp * _rate * 0.01f), _isSave);
	}

	public void Recovery_MpValue(int _value, bool _isSave)
	{
		if (IsLive == false)
		{
			return;
		}
		int mp = m_unit.GetMP();
		m_unit.ChangeMp(_value, _isSave);
		if (m_unit.GetMP() != mp)
		{
			LifeStatChangeHudOn(m_unit.GetMP() - mp, false);
		}
	}

	public void Recovery_MpRate(float _rate, bool _isSave)
	{
		Recovery_MpValue((int)(m_unit.GetMaxMP() * _rate * 0.01f), _isSave);
	}

	public void Recovery_HpAction(SkillTriggerSys.HpRegen _regen, bool _isSave = true)
	{
		if (_regen.isPercent)
		{
			Recovery_HpRate(_regen.hpRegenValue, _isSave);
		}
		else
		{
			Recovery_HpValue((int)_regen.hpRegenValue, _isSave);
		}
	}
	#endregion

	#region 버프 상태이상
	public void AddNewBuff(BuffElement _buff)
	{
		BuffContainer.Add(_buff);
	}

	public void RemoveBuff(BuffElement _buff)
	{
		if (BuffContainer.Remove(_buff))
		{
			_buff.Release();
		}
	}

	public void UpdateBuffTime(int _buffID, int _lifeTurn)
	{
		foreach (BuffElement buff in GetBuff(_buffID))
		{
			buff._lifeTurn = _lifeTurn;
		}
	}

	public List<BuffElement> GetBuff(int _buffID)
	{
		return BuffContainer.FindAll(m => m.ID == _buffID);
	}

	public bool HasAbnormal(int _idx)
	{
		return m_abnormalList.Exists(m => m.Idx == _idx);
	}

	/// <summary>
	/// Puts the status on the unit in place of one of its kind; false when it is harmful and the unit is
	/// immune. _caster is the provoker of a provoke.
	/// </summary>
	public bool AddAbnormal(NonTurnSkipState _state, Character _caster)
	{
		if (_state.IsHarmful && HasAbnormal(abnormalState.IMMUNE))
		{
			return false;
		}
		m_abnormalList.RemoveAll(m => m.Idx == _state.Idx);
		m_abnormalList.Add(_state);
		SetAbnormalFlag(_state.Idx, true, _caster);
		return true;
	}

	public void RemoveAbnormal(NonTurnSkipState _state)
	{
		if (m_abnormalList.Remove(_state) == false)
		{
			return;
		}
		SetAbnormalFlag(_state.Idx, false, null);
		if (_state.onEnd != null)
		{
			_state.onEnd();
		}
	}

	/// <summary>Takes off the harmful statuses, or the others.</summary>
	public void Dispel(bool _isHarmful)
	{
		m_abnormalList.FindAll(m => m.IsHarmful == _isHarmful).ForEach(RemoveAbnormal);
	}

	void SetAbnormalFlag(int _idx, bool _on, Character _caster)
	{
		switch (_idx)
		{
			case abnormalState.HIDE:	bFlagHide = _on;	break;
			case abnormalState.CHARM:	bFlagCharm = _on;	break;
			case abnormalState.REST:	isRest = _on;		break;
			case abnormalState.PROVOKE:	m_provoker = _caster;	break;
		}
	}

	/// <summary>Releases the triggers set on the unit.</summary>
	public void ClearTrigger()
	{
		if (clearEvent != null)
		{
			clearEvent();
		}
		clearEvent = null;
	}

	/// <summary>Takes off the passive (endless) buffs.</summary>
	public void ClearPassive()
	{
		BuffContainer.FindAll(m => m.isInfinite).ForEach(RemoveBuff);
	}
	#endregion

	#region 턴
	/// <summary>
	/// Runs the turn of the queue entry that started it: the counter turn's copy, this unit's own entry, an
	/// extra turn's copy of it there, or (a stolen or summoned turn) its own observer.
	/// </summary>
	public void StartTurn(PawnObserver.TurnType _turnType, PawnObserver _forceTarget)
	{
		LinkedListNode<PawnObserver> node = PawnHandler.Instance.GetPlayingObserverIdx;
		PawnObserver running = _turnType == PawnObserver.TurnType.CounterTurn ? PawnHandler.Instance.GetInstantObserver
			: node != null && node.Value.uID == _uniqID ? node.Value : Observer;
		if (_turnType == PawnObserver.TurnType.NormalTurn)
		{
			BuffElement[] buffs = BuffContainer.ToArray();
			m_abnormalList.FindAll(m => m.Idx == abnormalState.REST).ForEach(RemoveAbnormal);
			foreach (BuffElement buff in buffs)
			{
				if (BuffContainer.Contains(buff))
				{
					buff.TurnStart();
					m_player.ShowBuffRemainLifeTime(this, buff.ID + " " + buff._lifeTurn);
				}
			}
		}
		bool skip = IsLive == false || m_abnormalList.Exists(m => m.IsTurnSkip);
		if (_turnType != PawnObserver.TurnType.CounterTurn)
		{
			m_player.OnStartTurn(this, skip);
		}
		startAllreadyAction = delegate()
		{
			if (skip == false && _turnType == PawnObserver.TurnType.CounterTurn)
			{
				m_player.OnCounterTurn(this, m_counterTarget);
			}
			else if (skip == false)
			{
				Act();
			}
			if (_turnType == PawnObserver.TurnType.NormalTurn)
			{
				foreach (NonTurnSkipState state in m_abnormalList.FindAll(m => m.Idx != abnormalState.REST))
				{
					if (--state.lifeTurn <= 0)
					{
						RemoveAbnormal(state);
					}
				}
			}
			m_player.OnEndTurn(this);
			running.NotifyTurnEnd();
		};
		if (_turnType == PawnObserver.TurnType.NormalTurn && OnTurnStartEvent != null)
		{
			OnTurnStartEvent(this);
		}
		StartReady();
	}

	/// <summary>Goes on with the turn that startAllreadyAction holds.</summary>
	public void StartReady()
	{
		System.Action ready = startAllreadyAction;
		startAllreadyAction = null;
		if (ready != null)
		{
			ready();
		}
	}

	void Act()
	{
		T_Skill_Info skill = m_unit.GetSkillAsset(_activeSkillIndex);
		if (skill != null && ActiveSkillCoolTime <= 0 && m_provoker == null && HasAbnormal(abnormalState.SILENCE) == false)
		{
			ActiveSkillCoolTime = BattleConst.SkillCoolTime;
			m_player.UseSkill(this, skill);
			return;
		}
		ActiveSkillCoolTime--;
		Character nearest = null;
		int dist = 100;
		foreach (Character enemy in Singleton<CharacterContainer>.Instance.GetBattleEnemies(this))
		{
			if (enemy.IsLive && enemy.bFlagHide == false && IntVector2.DistanceCross(_tileIndex, enemy._tileIndex) < dist)
			{
				dist = IntVector2.DistanceCross(_tileIndex, enemy._tileIndex);
				nearest = enemy;
			}
		}
		_targetEnemy = m_provoker != null && m_provoker.IsLive ? m_provoker : nearest;
		m_player.StartAttack(this);
	}

	public void RoundEnd()
	{
		_targetEnemy = null;
	}

	public bool StartBeforeCheck(PawnObserver _observer)
	{
		return IsLive;
	}

	public bool DeletePawn()
	{
		if (IsEnemyCamp)
		{
			PawnHandler.Instance.UnregistEnemy(Observer);
		}
		else
		{
			PawnHandler.Instance.UnregistAlly(Observer);
		}
		return true;
	}

	/// <summary>
	/// Struck by _attacker: it strikes back with the counter chance of its buffs, and its counter
	/// triggers may make it strike back too.
	/// </summary>
	public void OnStruck(Character _attacker)
	{
		if (RandomUtils.IsHit(m_counterPct))
		{
			CounterAttack(_attacker);
		}
		if (OnCounterStrikeEvent != null)
		{
			OnCounterStrikeEvent(this, _attacker);
		}
	}

	/// <summary>It strikes back at _target in a counter turn, the next turn the queue runs.</summary>
	public void CounterAttack(Character _target)
	{
		m_counterTarget = _target;
		PawnHandler.Instance.InjectTurn(Observer, PawnObserver.TurnType.CounterTurn);
	}
	#endregion
}
