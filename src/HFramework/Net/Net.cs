/*
 * Keeps one TCP connection to the game server and posts HTTP requests to the account server. Fill
 * gives each request a package with a new Guid, whose low 32 bits are the message id the reply
 * echoes. Build frames it with the account id and user serial, and OnSent files it in the wait
 * list by that id. The socket's reader thread and the HTTP continuations only enqueue raw replies.
 * NetPump, made on the first send, drains them each frame through Dispatch, which matches them to
 * waiting packages and runs their callbacks there. A package must be sent before its reply can be
 * matched; replies with unknown ids are dropped.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using JalbeRa;

namespace HFramework.Net
{
    /// <summary>
    /// The socket to the game server and HTTP to the account server (wire format: NetWriter.cs).
    /// Loading packages wait in the send queue until answered, so they can be resent after a new
    /// login. Replies are read on other threads but handed to callbacks on the frame loop, by
    /// NetPump's Update.
    /// </summary>
    public class Net
    {
        /// <summary>The status of a reply that never came: the account server could not be reached.</summary>
        public const int ErrorHttpFailed = 1000;

        static Net s_instance = null;

        public static Net Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new Net();
                }
                return s_instance;
            }
        }

        /// <summary>Loading requests sent since VNetManager last found the send queue empty.</summary>
        public int nRequestCount;

        /// <summary>
        /// One client shared by every post. A post slower than 10 seconds throws, and Post turns
        /// that into an ErrorHttpFailed reply.
        /// </summary>
        static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        /// <summary>
        /// Packages queued by AddSendPackage. A reply to one removes it, success or error, and
        /// ReSendAllPackage walks what is left.
        /// </summary>
        readonly List<SocketPackage> m_sendList = new List<SocketPackage>();
        /// <summary>
        /// Sent packages awaiting a reply, keyed by MsgId. Resending a package overwrites its own
        /// entry, so only one of its replies is handled.
        /// </summary>
        readonly Dictionary<int, NetPackage> m_waitList = new Dictionary<int, NetPackage>();
        /// <summary>
        /// A concurrent queue, because the socket thread and the HTTP continuations add to it while
        /// Dispatch empties it on the frame loop.
        /// </summary>
        readonly ConcurrentQueue<byte[]> m_replies = new ConcurrentQueue<byte[]>();
        /// <summary>
        /// Raised before each use, so the first package gets Guid 1 and message id 0 is left to
        /// messages the server pushes.
        /// </summary>
        long m_lastGuid;
        string m_httpUrl;
        string m_gameHost;
        TcpClient m_client;
        /// <summary>
        /// Volatile because the reader thread can clear it while the frame loop reads it.
        /// </summary>
        volatile NetworkStream m_stream;
        NetPump m_pump;

        public void SetHttpHost( string _url )
        {
            m_httpUrl = _url;
        }

        /// <summary>Opens a new connection to the game server ("host:port"), closing the old one.</summary>
        public bool Connect( string _hostPort )
        {
            // The old socket is closed first, so a failed connect leaves IsValidSocket false.
            CloseSocket();
            m_gameHost = _hostPort;
            TcpClient client = new TcpClient();
            try
            {
                // Splits at the last colon: "host:7000" gives host "host" and port 7000. With no
                // colon, Substring(0, -1) throws and Connect returns false. The wait gives up
                // after 3 seconds.
                int colon = _hostPort.LastIndexOf(':');
                if (client.ConnectAsync(_hostPort.Substring(0, colon), int.Parse(_hostPort.Substring(colon + 1))).Wait(3000) == false)
                {
                    client.Dispose();
                    return false;
                }
            }
            catch (Exception)
            {
                client.Dispose();
                return false;
            }
            m_client = client;
            m_stream = client.GetStream();
            // The thread gets its own stream and client. When m_stream is later replaced, this
            // thread still reads and closes only the connection it was started for.
            NetworkStream stream = m_stream;
            new Thread(() => ReadSocket(client, stream)) { IsBackground = true, Name = "NetSocket" }.Start();
            return true;
        }

        public void ReconnectSocket()
        {
            if (string.IsNullOrEmpty(m_gameHost) == false)
            {
                Connect(m_gameHost);
            }
        }

        public bool IsValidSocket()
        {
            return m_stream != null;
        }

        void CloseSocket()
        {
            TcpClient client = m_client;
            m_client = null;
            // Cleared before the close, so a send from then on fails at once instead of writing to
            // a closing stream.
            m_stream = null;
            if (client != null)
            {
                client.Close();
            }
        }

        void ReadSocket( TcpClient _client, NetworkStream _stream )
        {
            try
            {
                byte[] payload;
                // Reads until ReadFrame gives null or throws. Each payload is queued unparsed;
                // parsing waits for Dispatch.
                while ((payload = NetReader.ReadFrame(_stream)) != null)
                {
                    m_replies.Enqueue(payload);
                }
            }
            catch (Exception)
            {
            }
            // The connection is gone; a newer one may already have replaced it.
            if (m_stream == _stream)
            {
                m_stream = null;
            }
            _client.Close();
        }

        /// <summary>Null when the game has no action class for the id.</summary>
        public SocketPackage CreateSendPackage( int _actionId, ActionParam _actionParam, bool _hasLoading, Action<eNetReceiveType, GameAction> _callback, Action<NetPackage> _successCallback, Action<NetPackage> _failCallback, object _userData )
        {
            return Fill(new SocketPackage(), _actionId, _actionParam, _hasLoading, _callback, _successCallback, _failCallback, _userData);
        }

        T Fill<T>( T _package, int _actionId, ActionParam _actionParam, bool _hasLoading, Action<eNetReceiveType, GameAction> _callback, Action<NetPackage> _successCallback, Action<NetPackage> _failCallback, object _userData ) where T : NetPackage
        {
            GameAction action = GameAction.Create(_actionId);
            if (action == null)
            {
                return null;
            }
            // A package's Guid is fixed here, and resends reuse it, so the server's reply always
            // echoes the same message id.
            _package.Guid = ++m_lastGuid;
            _package.ActionId = _actionId;
            _package.Param = _actionParam;
            _package.HasLoading = _hasLoading;
            _package.UserData = _userData;
            _package.Action = action;
            _package.m_callback = _callback;
            _package.m_successCallback = _successCallback;
            _package.m_failCallback = _failCallback;
            return _package;
        }

        public void AddSendPackage( SocketPackage _package )
        {
            // A package added twice is queued once.
            if (m_sendList.Contains(_package) == false)
            {
                m_sendList.Add(_package);
            }
        }

        public int GetSendPackageCount()
        {
            return m_sendList.Count;
        }

        /// <summary>Drops the queue and forgets every reply still awaited.</summary>
        public void ClearSendPackage()
        {
            // With the wait list empty, late replies to these packages find nothing in OnReply and
            // their callbacks never run.
            m_sendList.Clear();
            m_waitList.Clear();
            m_replies.Clear();
        }

        public bool SendPackage( SocketPackage _package )
        {
            // Taken once, since the reader thread may clear m_stream during the write.
            NetworkStream stream = m_stream;
            if (stream == null)
            {
                return false;
            }
            try
            {
                NetWriter.WriteFrame(stream, Build(_package));
            }
            catch (Exception)
            {
                // A failed write drops the connection, so the following sends return false until
                // Connect succeeds.
                CloseSocket();
                return false;
            }
            // Only a written package is awaited. SendPackage does not add to the send queue;
            // AddSendPackage does that.
            OnSent(_package);
            return true;
        }

        /// <summary>Resends every queued package but one; false if any could not be sent.</summary>
        public bool ReSendAllPackage( long _excludeGuid )
        {
            bool sent = true;
            foreach (SocketPackage package in m_sendList.ToArray())
            {
                if (package.Guid != _excludeGuid)
                {
                    // The &= does not stop early, so every package is tried. After one write
                    // fails, the socket is closed and the rest return false at once.
                    sent &= SendPackage(package);
                }
            }
            return sent;
        }

        /// <summary>POSTs the request to the account server; false if it cannot be built or no host is set.</summary>
        public bool SendHttp( int _actionId, ActionParam _actionParam, bool _hasLoading, Action<eNetReceiveType, GameAction> _callback, Action<NetPackage> _successCallback, Action<NetPackage> _failCallback, object _userData )
        {
            NetPackage package = Fill(new NetPackage(), _actionId, _actionParam, _hasLoading, _callback, _successCallback, _failCallback, _userData);
            if (package == null || string.IsNullOrEmpty(m_httpUrl))
            {
                return false;
            }
            // Not awaited: true means the post started. Its outcome arrives later through the
            // reply queue.
            Post(m_httpUrl, Build(package), package.ActionId, package.MsgId);
            OnSent(package);
            return true;
        }

        async void Post( string _url, byte[] _body, int _actionId, int _msgId )
        {
            byte[] reply;
            try
            {
                HttpResponseMessage response = await s_http.PostAsync(_url, new ByteArrayContent(_body)).ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
                reply = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // A local reply with the failing status and the request's action and message ids,
                // so OnReply runs it down the same error path as a server error.
                reply = new NetReplyWriter().ToArray(ErrorHttpFailed, _actionId, _msgId, e.Message);
            }
            m_replies.Enqueue(reply);
        }

        byte[] Build( NetPackage _package )
        {
            VAccountManager account = Singleton<VAccountManager>.Instance;
            // The header holds the action id, message id, account id and user serial. The action
            // class then appends its parameters.
            NetWriter writer = new NetWriter(_package.ActionId, _package.MsgId, account.GetAccountID(), account.GetUserSerial());
            _package.Action.Write(writer, _package.Param);
            return writer.ToArray();
        }

        void OnSent( NetPackage _package )
        {
            m_waitList[_package.MsgId] = _package;
            // The pump is made lazily, on the first send, and survives scene loads.
            if (m_pump == null)
            {
                GameObject pump = new GameObject("NetPump");
                UnityEngine.Object.DontDestroyOnLoad(pump);
                m_pump = pump.AddComponent<NetPump>();
            }
            if (_package.HasLoading)
            {
                // Counts only loading packages. It is raised here and not lowered by Net.
                nRequestCount++;
                GameManager.Instance.SetNetWorking(true);
            }
        }

        /// <summary>Hands the replies that arrived to their packages. Runs on the frame loop.</summary>
        internal void Dispatch()
        {
            byte[] payload;
            while (m_replies.TryDequeue(out payload))
            {
                OnReply(payload);
            }
        }

        void OnReply( byte[] _payload )
        {
            NetReader reader = new NetReader(_payload);
            // A reply starts with status, action id, message id and error text. The body after
            // them is left for the action class to decode.
            int status = reader.getInt();
            int actionId = reader.getInt();
            int msgId = reader.getInt();
            string errorMsg = reader.readString();

            // A message the server pushes unasked (message id 0, chat) goes to its action class's own
            // callback.
            if (msgId == 0)
            {
                // A fresh instance, whose Callback comes from its own constructor. Pushed errors
                // and ids without a class are dropped.
                GameAction pushed = GameAction.Create(actionId);
                if (status == 0 && pushed != null && pushed.Callback != null)
                {
                    pushed.Decode(reader);
                    pushed.Callback(eNetReceiveType.Success, pushed);
                }
                return;
            }

            NetPackage package;
            // A reply to a package already answered (it was resent) or dropped is ignored.
            if (m_waitList.TryGetValue(msgId, out package) == false)
            {
                return;
            }
            m_waitList.Remove(msgId);
            package.ErrorCode = status;
            package.ErrorMsg = errorMsg;

            if (status != 0)
            {
                // HTTP packages give null here, and removing null finds nothing.
                m_sendList.Remove(package as SocketPackage);
                if (package.m_failCallback != null)
                {
                    package.m_failCallback(package);
                }
                // On error the body is not decoded. The package's own fail callback runs before
                // the common handling.
                VNetErrorMsg.OnErrorCommonCallback(package, status, errorMsg);
                return;
            }

            package.Action.Decode(reader);
            // A callback given with the send replaces the action class's own. Only one of them
            // runs.
            Action<eNetReceiveType, GameAction> callback = package.m_callback ?? package.Action.Callback;
            if (callback != null)
            {
                callback(eNetReceiveType.Success, package.Action);
            }
            if (package.m_successCallback != null)
            {
                package.m_successCallback(package);
            }
            // Removed only after the callbacks, so while they run the package is still in the send
            // queue.
            m_sendList.Remove(package as SocketPackage);
        }
    }

    /// <summary>Lives on a DontDestroyOnLoad object and delivers Net's replies every frame.</summary>
    class NetPump : MonoBehaviour
    {
        void Update()
        {
            // Replies are delivered once per frame, so every callback runs on Unity's main thread.
            Net.Instance.Dispatch();
        }
    }
}
