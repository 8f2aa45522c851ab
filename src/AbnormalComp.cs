using System.Collections.Generic;
using JalbeRa;

/// <summary>
/// A status (JalbeRa.abnormalState) on a unit for lifeTurn of its turns, counted at the end of each
/// turn. The unit still takes its turns; onEnd runs when the status ends.
/// </summary>
public class NonTurnSkipState
{
	protected int _idx;
	protected bool _isHarmful;
	public int lifeTurn;
	public System.Action onEnd;

	public NonTurnSkipState()
	{
	}

	public NonTurnSkipState(int _stateIdx, bool _harmful)
	{
		_idx = _stateIdx;
		_isHarmful = _harmful;
	}

	public int Idx
	{
		get { return _idx; }
	}

	public bool IsHarmful
	{
		get { return _isHarmful; }
	}

	public virtual bool IsTurnSkip
	{
		get { return false; }
	}
}

/// <summary>
/// Puts the statuses on units and shows them through the cue: a stunned unit loses its turns, a provoked
/// one attacks the provoker, a charmed one fights for the other side, a hidden one is no target, a
/// silenced one casts no skill, a snared one does not move, an immune one takes no harmful status, a
/// resting one ends its rest at its next turn (then onEnd runs). Dispel takes off the statuses that work
/// against the caster's side.
/// </summary>
public static class AbnormalComp
{
	class TurnSkipState : NonTurnSkipState
	{
		public TurnSkipState(int _stateIdx) : base(_stateIdx, true)
		{
		}

		public override bool IsTurnSkip
		{
			get { return true; }
		}
	}

	public static void SetStun(int _skillID, int _idx, Character _target, SkillTrigger.fxHitCueAction _cue, int _lifeTurn)
	{
		Set(_target, null, new TurnSkipState(abnormalState.STUN), "STATUS_STUN", _skillID, _idx, _cue, _lifeTurn);
	}

	public static void SetProvoke(int _skillID, int _idx, Character _target, Character _caster, SkillTrigger.fxHitCueAction _cue, int _lifeTurn)
	{
		Set(_target, _caster, new NonTurnSkipState(abnormalState.PROVOKE, true), "STATUS_PROVOKE", _skillID, _idx, _cue, _lifeTurn);
	}

	public static void SetCharm(int _skillID, int _idx, Character _target, SkillTrigger.fxHitCueAction _cue, int _lifeTurn)
	{
		Set(_target, null, new NonTurnSkipState(abnormalState.CHARM, true), "STATUS_CHARM", _skillID, _idx, _cue, _lifeTurn);
	}

	public static void SetSnare(int _skillID, int _idx, Character _target, SkillTrigger.fxHitCueAction _cue, int _lifeTurn)
	{
		Set(_target, null, new NonTurnSkipState(abnormalState.SNARE, true), "STATUS_SNARE", _skillID, _idx, _cue, _lifeTurn);
	}

	public static void SetSilence(int _skillID, int _idx, Character _target, SkillTrigger.fxHitCueAction _cue, int _lifeTurn)
	{
		Set(_target, null, new NonTurnSkipState(abnormalState.SILENCE, true), "STATUS_SILENCE", _skillID, _idx, _cue, _lifeTurn);
	}

	public static void SetHide(int _skillID, int _idx, Character _target, SkillTrigger.fxHitCueAction _cue, int _lifeTurn)
	{
		Set(_target, null, new HideAbnormalState(), "STATUS_HIDE", _skillID, _idx, _cue, _lifeTurn);
	}

	public static void SetImmune(int _skillID, int _idx, Character _target, SkillTrigger.fxHitCueAction _cue, int _lifeTurn)
	{
		Set(_target, null, new NonTurnSkipState(abnormalState.IMMUNE, false), "STATUS_IMMUNE", _skillID, _idx, _cue, _lifeTurn);
	}

	public static void SetRest(int _skillID, Character _target, int _idx, SkillTrigger.fxHitCueAction _cue, System.Action _onEnd)
	{
		NonTurnSkipState rest = new NonTurnSkipState(abnormalState.REST, false);
		rest.onEnd = _onEnd;
		Set(_target, null, rest, "STATUS_REST", _skillID, _idx, _cue, 1);
	}

	public static void SetDispel(int _skillID, int _idx, Character _target, Character _caster, SkillTrigger.fxHitCueAction _cue)
	{
		_target.Dispel(_target.IsEnemyCamp == _caster.IsEnemyCamp);
		if (_cue != null)
		{
			_cue(_target, _skillID, new List<string> { "STATUS_DISPEL" }, _idx, 0);
		}
	}

	static void Set(Character _target, Character _caster, NonTurnSkipState _state, string _text, int _skillID, int _idx, SkillTrigger.fxHitCueAction _cue, int _lifeTurn)
	{
		_state.lifeTurn = _lifeTurn;
		if (_target.AddAbnormal(_state, _caster) && _cue != null)
		{
			_cue(_target, _skillID, new List<string> { _text }, _idx, _lifeTurn);
		}
	}
}
