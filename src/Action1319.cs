using HFramework.Net;

/// <summary>
/// Saves one named value of the user (Key, Value); nothing is answered beyond the header.
/// </summary>
public class Action1319 : GameAction
{
	public Action1319() : base(1319, null)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeString("Key", actionParam.Get("Key", string.Empty));
		writer.writeString("Value", actionParam.Get("Value", string.Empty));
	}
}
