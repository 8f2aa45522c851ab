using System.Collections.Generic;
using GameAsset;
using HFramework;
using SkillTriggerSys;

/// <summary>
/// A passive skill's trigger. Set on a unit (SetEvent), its events hook to the unit and, when it shows
/// its effect, the effect follows the unit (PassiveEffectManager). When an event goes off, the unit it
/// went off on is triggerOwner and Show gets the event's targets: a blow taken is struck back at in a
/// counter turn, and the actions act on each target. Release unhooks it from every unit it was set on.
/// The row's _skill_option names the parts of a passive, with its factor values at the level of the
/// unit it is first set on (a row naming none sets nothing):
/// COUNTER_ATTACK strikes back, with a chance of factor 1 percent, at the first blow after each of the
/// unit's turns; COUNTER_ATTACK_COUNT at every (factor 2)th blow; HP_REGEN_ALL_ALLY: at each of the
/// unit's turns all its allies recover factor 1 HP; HP_REGEN_BRIDGE: at the battle start the first other
/// unit of its side is handed a trigger (a BridgeTrigger) by which it recovers factor 1 HP at each of its
/// turns.
/// </summary>
public class SkillTrigger
{
	public delegate void fxHitCueAction(Character _target, int _ID, List<string> _option, int _index, int _val);

	protected Character triggerOwner;
	protected T_Skill_Info skillInfo;
	protected Player playerScript;
	bool m_isShowEf;
	List<TriggerEvent> m_eventList = new List<TriggerEvent>();
	List<SkillTriggerSys.Action> m_actList = new List<SkillTriggerSys.Action>();
	List<Character> m_chaList = new List<Character>();

	public SkillTrigger(T_Skill_Info _skillInfo, Player _playerScript, bool _isShowEf)
	{
		skillInfo = _skillInfo;
		playerScript = _playerScript;
		m_isShowEf = _isShowEf;
	}

	public void SetEvent(Character c)
	{
		if (m_eventList.Count == 0)
		{
			SetPassive(c);
		}
		if (m_eventList.Count == 0)
		{
			return;
		}
		m_chaList.Add(c);
		m_eventList.ForEach(e => e.SetEvent(c));
		if (m_isShowEf)
		{
			PassiveEffectManager.Instance.ShowSkillEffect(skillInfo._strID, c._trans, c._uniqID.ToString());
			playerScript.ShowHitActiveEffect(c, skillInfo.ID, new List<string> { skillInfo._skill_option }, 0, 0);
		}
		c.clearEvent += Release;
	}

	public void Release()
	{
		hideAreaEf(true);
		foreach (Character c in m_chaList)
		{
			m_eventList.ForEach(e => e.RemoveEvent(c));
		}
		m_chaList.Clear();
	}

	/// <summary>Hides the trigger's effect on the units it is set on (every caller hides).</summary>
	protected void hideAreaEf(bool _isHide)
	{
		if (m_isShowEf == false || _isHide == false)
		{
			return;
		}
		foreach (Character c in m_chaList)
		{
			PassiveEffectManager.Instance.ClearSkillEffect(skillInfo._strID, c._uniqID.ToString());
		}
	}

	public virtual void Show(ushort _ID, Character t)
	{
		if (_ID == TriggerEvent.ID_ATTACK_AT)
		{
			triggerOwner.CounterAttack(t);
		}
		ApplyActAll(t);
	}

	public virtual void Show(ushort _ID, List<Character> t)
	{
		t.ForEach(ApplyActAll);
	}

	public virtual void Show(ushort _ID, List<Character> t, SkillTriggerSys.Action showAction)
	{
		t.ForEach(m => ApplyAct(showAction, m));
	}

	public void ApplyActAll(Character c)
	{
		m_actList.ForEach(m => ApplyAct(m, c));
	}

	public void ApplyAct(SkillTriggerSys.Action _act, Character c)
	{
		_act.Apply(c);
	}

	/// <summary>At the battle start the target is the first other unit of its side; a blow's is the striker.</summary>
	void OnEvent(ushort _ID, Character _cha, Character _val)
	{
		triggerOwner = _cha;
		if (_ID == TriggerEvent.ID_BATTLE_START)
		{
			List<Character> others = Singleton<CharacterContainer>.Instance.GetAllies(_cha).FindAll(m => m != _cha);
			Show(_ID, others.GetRange(0, System.Math.Min(1, others.Count)));
		}
		else
		{
			Show(_ID, _val);
		}
	}

	void SetPassive(Character c)
	{
		int val, val2;
		Singleton<SkillComponentFactory>.Instance.SetFactorValue(skillInfo, c, out val, out val2);
		switch (skillInfo._skill_option)
		{
			case "COUNTER_ATTACK":
				FlagRandomCondition flag = new FlagRandomCondition(val);
				c.OnTurnStartEvent += flag.OnFlag;
				AddCounter(flag);
				break;
			case "COUNTER_ATTACK_COUNT":
				AddCounter(new RandomCounterCondition(val2, val));
				break;
			case "HP_REGEN_ALL_ALLY":
				AddEvent(TriggerEvent.ID_TURN_START);
				m_actList.Add(new HpRegenAllAlly(c, val, false) { ID = skillInfo.ID, hitCue = playerScript.ShowHitActiveEffect, isSave = false });
				break;
			case "HP_REGEN_BRIDGE":
				SkillTrigger bridge = new BridgeTrigger(skillInfo, playerScript);
				bridge.AddEvent(TriggerEvent.ID_TURN_START);
				bridge.m_actList.Add(new HpRegen(c, val, false) { ID = skillInfo.ID, hitCue = playerScript.ShowHitActiveEffect, isSave = false });
				AddEvent(TriggerEvent.ID_BATTLE_START);
				m_actList.Add(new TriggerBridge(c, bridge));
				break;
		}
	}

	void AddCounter(TriggerCondition _condition)
	{
		m_eventList.Add(new CounterAttackAt(OnEvent) { condition = _condition, preCalcFunc = (c, val) => val.IsLive });
	}

	void AddEvent(ushort _ID)
	{
		m_eventList.Add(new CharCharTriggerEvent(OnEvent) { ID = _ID });
	}
}
