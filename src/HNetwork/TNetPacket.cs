using HFramework;
using HFramework.Net;
using JalbeRa;

namespace HNetwork
{
	/// <summary>
	/// A packet model (TNetPacket&lt;NetChat&gt;.Instance): one instance each, sending its requests
	/// over the game server's socket. The replies go to the callbacks of the action classes.
	/// </summary>
	public class TNetPacket<T> : Singleton<T> where T : class, new()
	{
		protected bool Send( int _actionId, ActionParam _param )
		{
			return VNetManager.Instance.SendTcp(_actionId, _param, false);
		}
	}
}
