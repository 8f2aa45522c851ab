using HFramework.Net;

/// <summary>
/// Ping: keeps the game connection in use; nothing is sent or answered beyond the header.
/// </summary>
public class Action1105 : GameAction
{
	public Action1105() : base(1105, null)
	{}
}
