/*
 * Static shortcuts to VNetManager.Instance.SendTcp that return its bool unchanged. The second
 * overload passes null as the general callback and leaves the remaining arguments to VNetManager's
 * own signature.
 */
using System;
using HFramework.Net;

namespace JalbeRa
{
	/// <summary>Sends a game server request through VNetManager's send gate.</summary>
	public static class SendAction
	{
		public static bool SendTcp(int _actionId, ActionParam _actionParam, bool _hasLoading, Action<eNetReceiveType, GameAction> _callback = null, Action<NetPackage> _successCallback = null, Action<NetPackage> _failCallback = null, object _userData = null)
		{
			return VNetManager.Instance.SendTcp(_actionId, _actionParam, _hasLoading, _callback, _successCallback, _failCallback, _userData);
		}

		public static bool SendTcp(int _actionId, ActionParam _actionParam, bool _hasLoading, Action<NetPackage> _successCallback)
		{
			return VNetManager.Instance.SendTcp(_actionId, _actionParam, _hasLoading, null, _successCallback);
		}
	}
}
