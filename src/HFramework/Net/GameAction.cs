using System;

namespace HFramework.Net
{
    /// <summary>
    /// Base of the class for one action id, named "Action" + id in the global namespace
    /// (Action1235...). It writes the request's parameters and decodes the reply body; the callback
    /// given to its constructor gets the decoded action when a send names no callback of its own.
    /// </summary>
    public abstract class GameAction
    {
        public int ActionId { get; private set; }
        public Action<eNetReceiveType, GameAction> Callback { get; private set; }

        protected GameAction( int _actionId, Action<eNetReceiveType, GameAction> _callback )
        {
            ActionId = _actionId;
            Callback = _callback;
        }

        protected virtual void SendParameter( NetWriter writer, ActionParam actionParam )
        {
        }

        protected virtual void DecodePackage( NetReader reader )
        {
        }

        public virtual ActionResult GetResponseData()
        {
            return null;
        }

        internal void Write( NetWriter _writer, ActionParam _param )
        {
            SendParameter(_writer, _param);
        }

        internal void Decode( NetReader _reader )
        {
            DecodePackage(_reader);
        }

        /// <summary>A new instance of the action's class; null when the game has none.</summary>
        public static GameAction Create( int _actionId )
        {
            Type type = typeof(GameAction).Assembly.GetType("Action" + _actionId);
            return type == null ? null : (GameAction)Activator.CreateInstance(type);
        }
    }
}
