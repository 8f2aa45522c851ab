/*
 * Defines the hide abnormal state, flagged as not harmful, whose string form is empty.
 */
using JalbeRa;

public class HideAbnormalState : NonTurnSkipState
{
	public HideAbnormalState() : base()
	{
		this._idx = abnormalState.HIDE;
		this._isHarmful = false;
	}

	public override string ToString() => 
		string.Empty;
}
