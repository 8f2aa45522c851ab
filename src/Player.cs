using System.Collections.Generic;
using Assets.script.Turn;
using GameAsset;
using HFramework;
using JalbeRa;
using UnityEngine;

/// <summary>
/// The stage's battle, on the object tagged "Player". StartBattle puts the party and the monsters on
/// tiles as Characters (their passive skills set on them as triggers), on CharacterContainer's rosters
/// and in PawnHandler's turn queue (by AGI), and starts the turn system, which Update runs each frame.
/// It ends when one side has no live unit (or after BattleConst.MaxRound rounds, lost); the party's HP
/// and MP and its dead are then saved. What a renderer would show (turns, counters, skills, damage and
/// recovery numbers, effect, status and buff cues, traps, the result) is printed, one line each.
/// </summary>
public class Player : MonoBehaviour, iBuffPresenter, iTurnSystemInterfacer, iPlayerManager
{
	public enum dealHudType
	{
		Deal,
		Hp,
		Mp,
	}

	public bool battleMode;
	UI_Stage m_ui;
	string m_moveState = "ExitState";
	bool m_isCounter;
	bool m_isControlDisabled;
	Dictionary<string, AnimObj> m_loadedCha = new Dictionary<string, AnimObj>();

	void Awake()
	{
		m_ui = FindObjectOfType<UI_Stage>();
	}

	/// <summary>
	/// The stage of the current field (VFieldManager; with none the battle waits for StartBattle): the
	/// party (VPlayerManager.m_partyList) against the field's monsters, between _monster_min and
	/// _monster_max of its monster box and, by _boss_pct, one of its boss box; then the field's traps
	/// are laid.
	/// </summary>
	void Start()
	{
		Respawn respawn = GameObject.FindWithTag("Respawn").GetComponent<Respawn>();
		T_Field_Info field = respawn.GetFieldAsset();
		if (Singleton<VFieldManager>.Instance.GetFieldInfo().IsValidData() == false || field == null)
		{
			return;
		}
		List<VMonsterUnit> monsters = respawn.GetMonsters(field._monster_box_ID, RandomUtils.GetRandomMax(field._monster_min, field._monster_max));
		if (RandomUtils.IsHit(field._boss_pct))
		{
			monsters.AddRange(respawn.GetMonsters(field._boss_box_ID, 1));
		}
		StartBattle(Singleton<VPlayerManager>.Instance.GetPartyList(), monsters);
		LayTraps(field);
	}

	void Update()
	{
		PawnHandler.Instance.Update();
	}

	/// <summary>The party (its dead and resting units stay out) on row 1, the monsters on row 3.</summary>
	public void StartBattle(List<VPlayerUnit> _party, List<VMonsterUnit> _monsters)
	{
		PawnHandler.Instance.Clear();
		Singleton<CharacterContainer>.Instance.Clear();
		for (int i = 0; i < _party.Count; i++)
		{
			if (_party[i].HumanType >= defHumanType.Human)
			{
				AddCharacter(_party[i], new IntVector2(i + 1, 1), Character.defAllyCamp);
			}
		}
		for (int i = 0; i < _monsters.Count; i++)
		{
			AddCharacter(_monsters[i], new IntVector2(i + 1, 3), Character.defEnemyCamp);
		}
		battleMode = true;
		Debug.Log("[battle] start");
		PawnHandler.Instance.StartTurnSystem(BattleConst.MaxRound, this);
	}

	/// <summary>
	/// The unit as a Character on the tile and on its side's roster, its passive skills set on it as
	/// triggers; a registered one also takes its turns in the queue.
	/// </summary>
	public Character AddCharacter(VIFieldUnit _unit, IntVector2 _tile, int _camp, bool _isRegist = true)
	{
		Transform trans = new GameObject().transform;
		trans.SetParent(transform);
		Character cha = new Character(_unit, this, trans, _tile, _camp);
		trans.name = cha._name;
		trans.localPosition = new Vector3(_tile.x, 0, _tile.y);
		if (_unit.IsEnemyCamp)
		{
			Singleton<CharacterContainer>.Instance.AddEnemy(cha);
			Singleton<CharacterContainer>.Instance.AddBattleReadyEnemy(cha);
			if (_isRegist)
			{
				PawnHandler.Instance.RegistEnemy(cha, cha.Order);
			}
		}
		else
		{
			Singleton<CharacterContainer>.Instance.AddAlly(cha);
			if (_isRegist)
			{
				PawnHandler.Instance.RegistAlly(cha, cha.Order);
			}
		}
		for (int i = 0; i < 4; i++)
		{
			if (_unit.GetSkillAsset(i) != null)
			{
				new SkillTrigger(_unit.GetSkillAsset(i), this, true).SetEvent(cha);
			}
		}
		return cha;
	}

	public bool IsEmptyTile(IntVector2 _tile)
	{
		bool empty = true;
		Singleton<CharacterContainer>.Instance.LoopAllBattleCharacter(c => empty &= c._tileIndex != _tile);
		return empty;
	}

	#region 턴
	public void OnStartTurn(Character _cha, bool _isSkip)
	{
		m_moveState = "BeginState";
		Debug.Log("[turn] " + _cha._name + (_isSkip ? " skipped" : string.Empty));
	}

	/// <summary>
	/// The skill the factory builds for the caster picks its targets and acts on each target in its
	/// area, one hit each (a target knocked back onto another tile of the area is not hit again).
	/// </summary>
	public void UseSkill(Character _caster, T_Skill_Info _info)
	{
		m_moveState = "AttackState";
		Debug.Log("[skill] " + _caster._name + " " + _info._strID);
		iSkillActComponent skill = Singleton<SkillComponentFactory>.Instance.GetSkillComponet(_info, _caster);
		skill.Setup(_info, _caster);
		skill.BeforeActive(this);
		List<Character> hitList = new List<Character>();
		foreach (IntVector2 tile in skill.SkillArea.ToArray())
		{
			Character target = skill.GetSkillTarget(tile);
			if (skill.IsActiveAvail(target) && hitList.Contains(target) == false)
			{
				hitList.Add(target);
				skill.SkillActive(1, 1, tile, _caster, target, m_ui, this);
			}
		}
	}

	/// <summary>A plain attack of the unit on its _targetEnemy.</summary>
	public void StartAttack(Character _cha)
	{
		m_moveState = "AttackState";
		Character target = _cha._targetEnemy;
		if (target == null)
		{
			return;
		}
		int dist = IntVector2.DistanceCross(_cha._tileIndex, target._tileIndex);
		int type = (int)eBattleDamageType.atk;
		VDamageData data = target._Damage.Create(_cha.GetAttackData(type, dist, -1), target.GetDefenceData(type, dist));
		OnDamage(type, Mathf.Max(1, data.resultDamage), false, _cha, target, false, false);
	}

	/// <summary>
	/// The target's shield takes the damage first, then its HP; the attacker recovers its vampire percent
	/// of it. A unit that falls is dead; one that stands, struck by the other side, may strike back in a
	/// counter turn (a counter is not countered).
	/// </summary>
	public void OnDamage(int _dmgType, int _damage, bool _isCritical, Character _attacker, Character _target, bool _isSkipHud, bool _notLastHit, int _curCount = 0)
	{
		int shield = Mathf.Min(_target.m_shield, _damage);
		_target.m_shield -= shield;
		_target.ChangeHp(shield - _damage, false);
		Debug.Log(string.Format("[damage] {0} -> {1} {2}{3} HP {4}/{5}", _attacker._name, _target._name, _damage, shield > 0 ? " shield " + shield : string.Empty, _target.GetHP(), _target._maxHp));
		if (_attacker.m_vampPct > 0)
		{
			_attacker.Recovery_HpValue(_damage * _attacker.m_vampPct / 100, false);
		}
		if (_target.IsLive == false)
		{
			OnDead(_target);
		}
		else if (m_isCounter == false && _target.IsEnemyCamp != _attacker.IsEnemyCamp)
		{
			_target.OnStruck(_attacker);
		}
	}

	void OnDead(Character _cha)
	{
		Debug.Log("[dead] " + _cha._name);
		_cha.ClearTrigger();
		_cha.ClearPassive();
		if (_cha.IsEnemyCamp)
		{
			Singleton<CharacterContainer>.Instance.DeadEnemy(_cha);
		}
		else
		{
			Singleton<CharacterContainer>.Instance.DeadAlly(_cha);
		}
	}

	/// <summary>Units that fell are dead, a summoned supporter leaves, and the battle ends when a side has no one left.</summary>
	public void OnEndTurn(Character _cha)
	{
		m_moveState = "ExitState";
		List<Character> fallen = new List<Character>();
		Singleton<CharacterContainer>.Instance.LoopAllBattleCharacter(c => { if (c.IsLive == false) fallen.Add(c); });
		fallen.ForEach(OnDead);
		if (_cha.Observer.turnType == PawnObserver.TurnType.InstanceSumonSupporterTurn)
		{
			Singleton<CharacterContainer>.Instance.TryRemoveAlly(_cha);
			Singleton<CharacterContainer>.Instance.TryRemoveEnemy(_cha);
		}
		int allies = Singleton<CharacterContainer>.Instance.GetAlliesCount();
		if (battleMode && (allies == 0 || Singleton<CharacterContainer>.Instance.GetBattleEnemiesCount() == 0))
		{
			EndBattle(allies > 0);
		}
	}

	/// <summary>
	/// The units' triggers are released; the party's units are saved, the fallen ones as dead. The
	/// field's result (a win clears its zone) goes to the game server (a field played offline has
	/// none), then the camp loads.
	/// </summary>
	void EndBattle(bool _isWin)
	{
		battleMode = false;
		PawnHandler.Instance.EndTurnSystem();
		Debug.Log("[result] " + (_isWin ? "WIN" : "LOSE"));
		Singleton<CharacterContainer>.Instance.LoopAllBattleCharacter(c => { c.ClearTrigger(); c.ClearPassive(); });
		List<long> saveList = new List<long>();
		Singleton<CharacterContainer>.Instance.LoopTotalAllies(c =>
		{
			VPlayerUnit unit = c.GetPlayerUnit();
			if (unit == null)
			{
				return;
			}
			if (c.IsLive == false)
			{
				unit.HumanType = defHumanType.Dead;
			}
			saveList.Add(unit.GetUniqID());
		});
		Singleton<VPlayerManager>.Instance.NetSaveUnitList(saveList, 1);
		if (Singleton<VFieldManager>.Instance.GetFieldInfo().IsValidData() == false)
		{
			return;
		}
		if (Singleton<VAccountManager>.Instance.IsLoadCharacter())
		{
			Singleton<VFieldManager>.Instance.NetResultGameMode(_isWin, _package => GameManager.Instance.MoveScene("Camp"));
		}
		else
		{
			GameManager.Instance.MoveScene("Camp");
		}
	}

	public void EndRound(int _curRound, int _maxRound)
	{
		Debug.Log("[round] " + _curRound);
		if (battleMode && _curRound >= _maxRound)
		{
			EndBattle(false);
		}
	}

	public void ForceShowTileAndReady(PawnObserver forceStartObserver, PawnObserver.TurnType _turnType = PawnObserver.TurnType.NormalTurn)
	{
		PawnHandler.Instance.TurnStartFlag = false;
		forceStartObserver.Ready();
		forceStartObserver.StartTurn();
	}

	public string CurrentMoveManagerState
	{
		get { return m_moveState; }
	}
	#endregion

	#region 연출
	public void ShowHitActiveEffect(Character _target, int _ID, List<string> _option, int _index, int _val)
	{
		Debug.Log(string.Format("[effect] {0} {1} {2}", _target._name, string.Join(",", _option), _val));
	}

	public void ShowBuffRemainLifeTime(Character _target, string msg)
	{
		Debug.Log("[buff] " + _target._name + " " + msg);
	}

	public void EndBuffEffect(Character _cha, int _skillID, int _skillIdx, BuffElement _buff)
	{
		_cha.RemoveBuff(_buff);
		Debug.Log("[buff end] " + _cha._name + " " + _skillID);
	}

	public void OnDealHud(Character _cha, int _value, dealHudType _type)
	{
		Debug.Log(string.Format("[{0}] {1} {2}", _type, _cha._name, _value));
	}

	public void PlayDoubleAttack(Character _cha)
	{
		Debug.Log("[double attack] " + _cha._name);
	}

	public void ShowPrecastingEffect(Character _caster, List<Character> _targets, int _skillID, int _skillIdx, System.Action _onEnd)
	{
		Debug.Log("[precast] " + _caster._name + " " + _skillID);
		if (_onEnd != null)
		{
			_onEnd();
		}
	}

	/// <summary>
	/// Pushes the target away from the caster, along the axis they are farther apart on, onto a free
	/// tile; a trap there goes off.
	/// </summary>
	public void KnockbackPlay(Character _target, Character _caster, int _tiles, bool _isShow)
	{
		int dx = _target._tileIndex.x - _caster._tileIndex.x;
		int dy = _target._tileIndex.y - _caster._tileIndex.y;
		if (Mathf.Abs(dx) >= Mathf.Abs(dy))
		{
			dy = 0;
		}
		else
		{
			dx = 0;
		}
		dx = System.Math.Sign(dx);
		dy = System.Math.Sign(dy);
		IntVector2 tile = new IntVector2(_target._tileIndex.x + dx * _tiles, _target._tileIndex.y + dy * _tiles);
		if ((dx != 0 || dy != 0) && IsEmptyTile(tile))
		{
			_target._tileIndex = tile;
			if (_isShow)
			{
				Debug.Log(string.Format("[knockback] {0} ({1},{2})", _target._name, tile.x, tile.y));
			}
			VMTrap.Instance.CheckActiveTrap(VMTrap.eTrapType.DealDmg, tile);
			VMTrap.Instance.CheckActiveTrap(VMTrap.eTrapType.SummonEnemy, tile);
		}
	}
	#endregion

	#region iPlayerManager
	public void DisableControl(bool _on)
	{
		m_isControlDisabled = _on;
	}

	/// <summary>A unit that joins the party during a battle joins it on the first free tile of row 1.</summary>
	public void OnAddNewPartyDeck(VPlayerUnit pNewUnitData)
	{
		if (battleMode)
		{
			IntVector2 tile = new IntVector2(1, 1);
			while (IsEmptyTile(tile) == false)
			{
				tile.x++;
			}
			AddCharacter(pNewUnitData, tile, Character.defAllyCamp);
		}
	}

	public AnimObj FindPlayingCha(int _id)
	{
		return Singleton<CharacterContainer>.Instance.GetAllyByID(_id);
	}

	public AnimObj FindPlayingCha(string chaName)
	{
		return Singleton<CharacterContainer>.Instance.FindCha(chaName);
	}

	public AnimObj LoadCha(int _id)
	{
		return FindPlayingCha(_id) ?? LoadCha(_id.ToString());
	}

	/// <summary>A playing character, else its model, loaded once.</summary>
	public AnimObj LoadCha(string chaName)
	{
		AnimObj cha = FindPlayingCha(chaName);
		if (cha == null && m_loadedCha.TryGetValue(chaName, out cha) == false)
		{
			Transform trans = Instantiate(Resources.Load<GameObject>("Character/" + chaName).transform, transform);
			cha = AnimObj.Creat(trans, trans.GetChild(0).GetComponent<Animator>());
			cha._resName = chaName;
			m_loadedCha[chaName] = cha;
		}
		return cha;
	}

	public void RemoveLoadedMannequin(int _id)
	{
		RemoveLoadedMannequin(_id.ToString());
	}

	public void RemoveLoadedMannequin(string chaName)
	{
		AnimObj cha;
		if (m_loadedCha.TryGetValue(chaName, out cha))
		{
			Destroy(cha.gameObject);
			m_loadedCha.Remove(chaName);
		}
	}

	public Transform FindMainCha()
	{
		Character leader = Singleton<CharacterContainer>.Instance.GetAlly((int)BattleConst.Pos.Leader);
		return leader == null ? null : leader._trans;
	}

	public void StopMoveAll(bool stopAutoMode = false)
	{
		Singleton<CharacterContainer>.Instance.LoopAllies(c => c.PlayingMoveAnim(false));
	}
	#endregion

	/// <summary>A counter turn: the unit strikes back at the one that struck it, if that one still stands.</summary>
	public void OnCounterTurn(Character _cha, Character _target)
	{
		if (_target == null || _target.IsLive == false)
		{
			return;
		}
		m_moveState = "AttackState";
		Debug.Log("[counter] " + _cha._name + " -> " + _target._name);
		m_isCounter = true;
		_cha._targetEnemy = _target;
		StartAttack(_cha);
		m_isCounter = false;
	}

	/// <summary>Damage no unit strikes (a trap's); one that falls is dead at the end of the turn.</summary>
	public void SkillDamageTrigger(Character _attacker, Character _target, int _type, int _index, float _damage)
	{
		int damage = Mathf.Max(1, (int)_damage);
		_target.ChangeHp(-damage, false);
		Debug.Log(string.Format("[trap damage] {0} {1} HP {2}/{3}", _target._name, damage, _target.GetHP(), _target._maxHp));
	}

	public void PlayDamageTrapActivate(int _rangeIdx, IntVector2 _pos)
	{
		Debug.Log(string.Format("[trap] ({0},{1}) area {2}", _pos.x, _pos.y, _rangeIdx));
	}

	/// <summary>
	/// The field's traps (those saved for it, else drawn from its trap box), each on a tile of the rows
	/// behind the two lines, where a knockback lands.
	/// </summary>
	void LayTraps(T_Field_Info _field)
	{
		if (VMTrap.Instance.LoadTrapObjLocalData())
		{
			return;
		}
		List<T_Field_Trap_Box> box = Singleton<AssetManager>.Instance.trap_box.FindAll(m => m._str_ID == _field._trap_str_ID);
		int count = RandomUtils.GetRandomMax(_field._trap_count_min, _field._trap_count_max);
		for (int i = 0; i < count; i++)
		{
			int index = VDataUtil.GetRandBoxIndex(box.ConvertAll(m => m._pdf));
			bool isAllySide = RandomUtils.IsHit(50);
			int width = isAllySide ? Singleton<CharacterContainer>.Instance.GetAlliesCount() : Singleton<CharacterContainer>.Instance.GetBattleEnemiesCount();
			if (index >= 0)
			{
				IntVector2 tile = new IntVector2(RandomUtils.GetRandomMax(1, width), isAllySide ? 0 : 4);
				VMTrap.Instance.AddDamageTrap(tile, (VMTrap.eTrapType)box[index]._trap_type, box[index].ID);
			}
		}
		VMTrap.Instance.SaveLocalObjTileIndex();
	}

	/// <summary>
	/// What a purchase from the field's merchant (NPC) shows: the party stands still by the merchant
	/// while its leader takes the goods.
	/// </summary>
	public void StartNpcPurchaseAction()
	{
		StopMoveAll();
		Transform leader = FindMainCha();
		Debug.Log("[purchase] " + (leader == null ? string.Empty : leader.name));
	}

	/// <summary>The party changed (a deck saved): its units' models are loaded, those of units that left it let go.</summary>
	public void RefreshAllCha()
	{
		List<string> party = Singleton<VPlayerManager>.Instance.GetPartyList().ConvertAll(m => m.GetResName());
		foreach (string chaName in new List<string>(m_loadedCha.Keys))
		{
			if (party.Contains(chaName) == false)
			{
				RemoveLoadedMannequin(chaName);
			}
		}
		party.ForEach(m => LoadCha(m));
	}
}
