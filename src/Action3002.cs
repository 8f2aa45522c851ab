/// <summary>
/// Sends an App Store receipt for verification; the request and reply are those of Action3001.
/// </summary>
public class Action3002 : Action3001
{
	public Action3002() : base(3002)
	{}
}
