// Stand-in for Firebase Cloud Messaging (Firebase.Messaging): a handler that registers for the token gets this device's token, as the
// service hands it once started; StandInReceiveMessage delivers what the service would push.
using System;
using System.Collections.Generic;

namespace Firebase.Messaging
{
    public class FirebaseMessage
    {
        public bool NotificationOpened { get; internal set; }
        public IDictionary<string, string> Data { get; internal set; }
    }

    public class TokenReceivedEventArgs : EventArgs
    {
        public TokenReceivedEventArgs(string token) { Token = token; }
        public string Token { get; }
    }

    public class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(FirebaseMessage message) { Message = message; }
        public FirebaseMessage Message { get; }
    }

    public static class FirebaseMessaging
    {
        static readonly string token = Guid.NewGuid().ToString("N");

        public static event EventHandler<TokenReceivedEventArgs> TokenReceived
        {
            add { value(null, new TokenReceivedEventArgs(token)); }
            remove { }
        }
        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        /// <summary>opened: the user tapped the notification in the tray (the app was in the background).</summary>
        public static void StandInReceiveMessage(IDictionary<string, string> data, bool opened)
        {
            FirebaseMessage message = new FirebaseMessage { NotificationOpened = opened, Data = new Dictionary<string, string>(data) };
            MessageReceived?.Invoke(null, new MessageReceivedEventArgs(message));
        }
    }
}
