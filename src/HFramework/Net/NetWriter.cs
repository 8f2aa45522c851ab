using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace HFramework.Net
{
    /// <summary>
    /// The wire format, the same for the game server's TCP socket and the account server's HTTP.
    /// Numbers are little-endian; a string is an int32 byte length and then UTF-8 bytes.
    /// TCP frame: int32 payload length, then the payload. HTTP: the POST body is a request payload,
    /// the reply body a reply payload.
    /// Request:   int32 action id, int32 message id, int64 account id (the session), int64 user
    ///            serial, then to the end the named parameters as NetWriter writes them: string
    ///            name, byte type tag (1 int32, 2 int64, 3 string), value. The server reads them
    ///            by name (NetRequest).
    /// Reply:     int32 status (0 success, else the error code), int32 action id, int32 message id,
    ///            string error text, then the body: values in the order the action's NetReader
    ///            reads them, written by NetReplyWriter; a record is an int32 byte length followed
    ///            by its values (recordBegin/recordEnd).
    /// Push:      a reply with message id 0 that no request asked for: the game server sends it
    ///            unasked (a chat line, the chat room a user was seated in); Net hands it to the
    ///            callback of the action's class.
    /// </summary>
    public class NetWriter
    {
        public const byte TagInt32 = 1;
        public const byte TagInt64 = 2;
        public const byte TagString = 3;

        readonly MemoryStream m_stream = new MemoryStream();
        readonly BinaryWriter m_writer;

        /// <summary>Starts a request payload with its header.</summary>
        public NetWriter( int _actionId, int _msgId, long _accountId, long _userSerial )
        {
            m_writer = new BinaryWriter(m_stream);
            m_writer.Write(_actionId);
            m_writer.Write(_msgId);
            m_writer.Write(_accountId);
            m_writer.Write(_userSerial);
        }

        public void writeInt32( string _name, int _value )
        {
            WriteTag(_name, TagInt32);
            m_writer.Write(_value);
        }

        public void writeInt64( string _name, long _value )
        {
            WriteTag(_name, TagInt64);
            m_writer.Write(_value);
        }

        public void writeString( string _name, string _value )
        {
            WriteTag(_name, TagString);
            WriteText(m_writer, _value);
        }

        public byte[] ToArray()
        {
            m_writer.Flush();
            return m_stream.ToArray();
        }

        void WriteTag( string _name, byte _tag )
        {
            WriteText(m_writer, _name);
            m_writer.Write(_tag);
        }

        internal static void WriteText( BinaryWriter _writer, string _text )
        {
            byte[] bytes = Encoding.UTF8.GetBytes(_text ?? string.Empty);
            _writer.Write(bytes.Length);
            _writer.Write(bytes);
        }

        /// <summary>Writes one TCP frame in a single write.</summary>
        public static void WriteFrame( Stream _stream, byte[] _payload )
        {
            byte[] frame = new byte[4 + _payload.Length];
            BinaryPrimitives.WriteInt32LittleEndian(frame, _payload.Length);
            _payload.CopyTo(frame, 4);
            _stream.Write(frame, 0, frame.Length);
        }
    }

    /// <summary>
    /// Writes a reply: the body by position (what the server sends), then ToArray puts the header
    /// in front of it.
    /// </summary>
    public class NetReplyWriter
    {
        readonly MemoryStream m_stream = new MemoryStream();
        readonly BinaryWriter m_writer;
        readonly Stack<long> m_records = new Stack<long>();

        public NetReplyWriter()
        {
            m_writer = new BinaryWriter(m_stream);
        }

        public void writeInt( int _value )          { m_writer.Write(_value); }
        public void writeLong( long _value )        { m_writer.Write(_value); }
        public void writeString( string _value )    { NetWriter.WriteText(m_writer, _value); }

        public void recordBegin()
        {
            m_writer.Write(0);
            m_records.Push(m_stream.Position);
        }

        public void recordEnd()
        {
            long start = m_records.Pop();
            long end = m_stream.Position;
            m_stream.Position = start - 4;
            m_writer.Write((int)(end - start));
            m_stream.Position = end;
        }

        /// <summary>The reply payload; an error reply carries no body.</summary>
        public byte[] ToArray( int _status, int _actionId, int _msgId, string _errorText )
        {
            MemoryStream reply = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(reply);
            writer.Write(_status);
            writer.Write(_actionId);
            writer.Write(_msgId);
            NetWriter.WriteText(writer, _errorText);
            if (_status == 0)
            {
                writer.Write(m_stream.ToArray());
            }
            writer.Flush();
            return reply.ToArray();
        }
    }
}
