/*
 * Defines the panic abnormal state, flagged as harmful, whose string form is empty.
 */
using JalbeRa;

public class PanicAbnormalState : NonTurnSkipState
{
	public PanicAbnormalState() : base()
	{
		this._idx = abnormalState.PANIC;
		this._isHarmful = true;
	}

	public override string ToString() => 
		string.Empty;
}
