using HFramework.Net;

/// <summary>
/// Saves one party deck (DeckJson: a VPlayerDeck); nothing is answered beyond the header.
/// </summary>
public class Action1305 : GameAction
{
	public Action1305() : base(1305, null)
	{}

	protected override void SendParameter( NetWriter writer, ActionParam actionParam )
	{
		writer.writeString("DeckJson", actionParam.Get("DeckJson", string.Empty));
	}
}
