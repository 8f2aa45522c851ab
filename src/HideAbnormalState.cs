/// <summary>
/// Hiding effect that marks the unit as not harmed; the base class keeps the unit's turn.
/// </summary>
public class HideAbnormalState : NonTurnSkipState
{
	public HideAbnormalState() : base()
	{
		this._idx = 4;
		this._isHarmful = false;
	}

	public override string ToString() => 
		string.Empty;
}
