public class PanicAbnormalState : NonTurnSkipState
{
	public PanicAbnormalState() : base()
	{
		// Index 11 identifies panic among states; set harmful so it counts as a debuff.
		this._idx = 11;
		this._isHarmful = true;
	}

	public override string ToString() => 
		string.Empty;
}
