using System.Collections.Generic;
using Assets.script.Turn;
using UnityEngine;

/// <summary>
/// A buff or debuff a skill put on a unit: the components that change the unit while it lasts and the
/// turns left, counted down at the start of each of the unit's turns unless isInfinite. On expiry
/// onRemove (the unit's RemoveBuff) takes it off, which undoes its components. The cue shows it once,
/// until ResetShowingFlag.
/// </summary>
public class BuffElement
{
	public int ID;
	public bool isInfinite;
	public int _lifeTurn;
	int m_skillIdx;
	int m_value;
	Character m_owner;
	System.Action<BuffElement> m_onRemove;
	SkillTrigger.fxHitCueAction m_cue;
	List<BuffComponent> m_compList = new List<BuffComponent>();
	bool m_isShown;

	public BuffElement(int _skillID, int _skillIdx, Character _caster, System.Action<BuffElement> _onRemove, SkillTrigger.fxHitCueAction _cue, float _value, ushort _lifeTurn)
	{
		ID = _skillID;
		m_skillIdx = _skillIdx;
		m_onRemove = _onRemove;
		m_cue = _cue;
		m_value = (int)_value;
		this._lifeTurn = _lifeTurn;
	}

	public void SetComp(Character _target, BuffComponent _comp, bool _isShow = true)
	{
		m_owner = _target;
		m_compList.Add(_comp);
		_comp.Apply(_target);
		if (_isShow && m_isShown == false)
		{
			Show(new List<string> { _comp.ToString() });
		}
	}

	public void ShowActivateCue()
	{
		if (m_isShown == false)
		{
			Show(m_compList.ConvertAll(m => m.ToString()));
		}
	}

	public void ResetShowingFlag()
	{
		m_isShown = false;
	}

	/// <summary>The components act for the turn, then a turn is counted off.</summary>
	public void TurnStart()
	{
		foreach (BuffComponent comp in m_compList)
		{
			comp.OnTurnStart(m_owner);
		}
		if (isInfinite == false && --_lifeTurn <= 0)
		{
			m_onRemove(this);
		}
	}

	public void Release()
	{
		foreach (BuffComponent comp in m_compList)
		{
			comp.Release(m_owner);
		}
	}

	void Show(List<string> _option)
	{
		m_isShown = true;
		if (m_cue != null)
		{
			m_cue(m_owner, ID, _option, m_skillIdx, m_value);
		}
	}
}

/// <summary>
/// A part of a buff: Apply changes the unit, Release undoes it, OnTurnStart acts at the start of each of
/// the unit's turns. Its text names it in the cue.
/// </summary>
public abstract class BuffComponent
{
	public bool isInstance;
	string m_text;

	protected BuffComponent(string _text)
	{
		m_text = _text;
	}

	public abstract void Apply(Character _owner);

	public virtual void Release(Character _owner)
	{
	}

	public virtual void OnTurnStart(Character _owner)
	{
	}

	public override string ToString()
	{
		return m_text;
	}
}

/// <summary>A component that raises (or, when down, lowers) one of the unit's battle stats while it lasts.</summary>
public abstract class StatComp : BuffComponent
{
	int m_value;

	protected StatComp(string _stat, int _value, bool _isDown)
		: base(_stat + (_isDown ? "_DOWN" : "_UP"))
	{
		m_value = _isDown ? -_value : _value;
	}

	protected abstract void Add(Character _owner, int _value);

	public override void Apply(Character _owner)
	{
		Add(_owner, m_value);
	}

	public override void Release(Character _owner)
	{
		Add(_owner, -m_value);
	}
}

/// <summary>The chance in percent that the unit strikes back when hit.</summary>
public class CounterComp : StatComp
{
	public CounterComp(int _pct) : base("COUNTER", _pct, false) { }
	protected override void Add(Character _owner, int _value) { _owner.m_counterPct += _value; }
}

public class DefComp : StatComp
{
	public DefComp(float _value, bool _isDown, bool _isShow, bool _isIcon) : base("DEF", (int)_value, _isDown) { }
	protected override void Add(Character _owner, int _value) { _owner.m_defBuff += _value; }
}

public class ATKComp : StatComp
{
	public ATKComp(float _value, bool _isDown, bool _isShow, bool _isIcon) : base("ATK", (int)_value, _isDown) { }
	protected override void Add(Character _owner, int _value) { _owner.m_atkBuff += _value; }
}

public class AccComp : StatComp
{
	public AccComp(int _value, bool _isDown, bool _isShow) : base("ACC", _value, _isDown) { }
	protected override void Add(Character _owner, int _value) { _owner.m_accBuff += _value; }
}

public class EvaComp : StatComp
{
	public EvaComp(int _value, bool _isDown, bool _isShow) : base("EVA", _value, _isDown) { }
	protected override void Add(Character _owner, int _value) { _owner.m_evaBuff += _value; }
}

/// <summary>Shortens the unit's attack range (its area code) by the value.</summary>
public class RangeDecComp : StatComp
{
	public RangeDecComp(int _value) : base("RANGE", _value, true) { }
	protected override void Add(Character _owner, int _value) { _owner._attack_range += _value; }
}

public class RangeChangeComp : StatComp
{
	public RangeChangeComp(int _value, bool _isDown) : base("RANGE", _value, _isDown) { }
	protected override void Add(Character _owner, int _value) { _owner._attack_range += _value; }
}

/// <summary>The unit recovers this percent of the damage it deals.</summary>
public class VampComp : StatComp
{
	public VampComp(int _pct, Character _owner) : base("VAMP", _pct, false) { }
	protected override void Add(Character _owner, int _value) { _owner.m_vampPct += _value; }
}

/// <summary>Raises (or lowers) in percent what the unit's recoveries give.</summary>
public class HpRegenControlComp : StatComp
{
	public HpRegenControlComp(int _pct, bool _isDown) : base("HP_REGEN", _pct, _isDown) { }
	protected override void Add(Character _owner, int _value) { _owner.m_hpRegenRate += _value; }
}

/// <summary>Every hit on the unit misses.</summary>
public class AbsoluteEvasion : StatComp
{
	public AbsoluteEvasion() : base("ABSOLUTE_EVASION", 1, false) { }
	protected override void Add(Character _owner, int _value) { _owner.m_absoluteEvasion += _value; }
}

/// <summary>A shield that takes the value of damage before HP does; it stays until used up.</summary>
public class ShieldComp : BuffComponent
{
	int m_value;

	public ShieldComp(int _skillID, int _value) : base("SHIELD")
	{
		m_value = _value;
	}

	public override void Apply(Character _owner)
	{
		_owner.m_shield += m_value;
	}

	public void SetEvent(Character _owner)
	{
		Apply(_owner);
	}
}

/// <summary>A shield of the value, filled again at the start of each of the unit's turns while it lasts.</summary>
public class ShieldRegenComp : BuffComponent
{
	int m_value;

	public ShieldRegenComp(int _value, Player _player, Character _caster, int _skillIdx) : base("SHIELD")
	{
		m_value = _value;
	}

	public override void Apply(Character _owner)
	{
		_owner.m_shield = Mathf.Max(_owner.m_shield, m_value);
	}

	public override void OnTurnStart(Character _owner)
	{
		Apply(_owner);
	}

	public override void Release(Character _owner)
	{
		_owner.m_shield = Mathf.Max(0, _owner.m_shield - m_value);
	}
}

/// <summary>The unit recovers the value (or that percent of its maximum) of HP at the start of each of its turns.</summary>
public class DotHealComp : BuffComponent
{
	int m_value;
	bool m_isPercent;

	public DotHealComp(int _value, bool _isPercent) : base("DOT_HEAL")
	{
		m_value = _value;
		m_isPercent = _isPercent;
	}

	public override void Apply(Character _owner)
	{
	}

	public override void OnTurnStart(Character _owner)
	{
		if (m_isPercent)
		{
			_owner.Recovery_HpRate(m_value, false);
		}
		else
		{
			_owner.Recovery_HpValue(m_value, false);
		}
	}
}

/// <summary>
/// The unit acts once more right after its turn: an instance one once, as it is set; any other after
/// each of the unit's turns while it lasts.
/// </summary>
public class OneMoreActComp : BuffComponent
{
	public OneMoreActComp(Character _caster, Player _player, int _skillID) : base("ONE_MORE_ACT") { }

	public override void Apply(Character _owner)
	{
		if (isInstance)
		{
			PawnHandler.Instance.InjectTurn(_owner.Observer, PawnObserver.TurnType.InstanceTurn);
		}
	}

	public override void OnTurnStart(Character _owner)
	{
		if (isInstance == false)
		{
			PawnHandler.Instance.InjectTurn(_owner.Observer, PawnObserver.TurnType.InstanceTurn);
		}
	}
}
