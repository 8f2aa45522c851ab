using System;

namespace HFramework.Net
{
    /// <summary>
    /// How a reply reached the action's callback. Error replies go to the package's fail callback
    /// and VNetErrorMsg instead.
    /// </summary>
    public enum eNetReceiveType
    {
        Success,
        Fail,
    }

    /// <summary>One request and, once answered, its reply (ErrorCode 0 = success).</summary>
    public class NetPackage
    {
        public long Guid { get; internal set; }
        public int ActionId { get; internal set; }
        public int ErrorCode { get; internal set; }
        public string ErrorMsg { get; internal set; }
        public bool HasLoading { get; internal set; }
        public ActionParam Param { get; internal set; }
        public object UserData { get; internal set; }
        public GameAction Action { get; internal set; }

        internal Action<eNetReceiveType, GameAction> m_callback;
        internal Action<NetPackage> m_successCallback;
        internal Action<NetPackage> m_failCallback;

        /// <summary>The message id the reply echoes.</summary>
        public int MsgId
        {
            get { return (int)Guid; }
        }

        public ActionResult GetResponseData()
        {
            return Action.GetResponseData();
        }
    }

    /// <summary>A package sent over the game server's socket; loading ones wait in Net's send queue.</summary>
    public class SocketPackage : NetPackage
    {
    }
}
