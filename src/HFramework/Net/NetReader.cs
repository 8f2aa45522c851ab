/*
 * Decodes the binary messages a client sends. ReadFrame cuts one length-prefixed frame off a
 * stream, and NetRequest.Parse then walks its payload with NetReader: first a fixed header, then
 * name, tag and value triples until the data runs out. Numbers are little-endian, as BinaryReader
 * reads them.
 */
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace HFramework.Net
{
    /// <summary>
    /// Reads a payload by position (format: NetWriter.cs). recordEnd skips whatever of the record
    /// was left unread.
    /// </summary>
    public class NetReader
    {
        readonly MemoryStream m_stream;
        readonly BinaryReader m_reader;
        /// <summary>
        /// Ends of the open records, innermost on top, so records can nest; each recordBegin needs
        /// exactly one recordEnd, or the jumps land at the wrong record.
        /// </summary>
        readonly Stack<long> m_recordEnds = new Stack<long>();

        public NetReader( byte[] _data )
        {
            m_stream = new MemoryStream(_data);
            m_reader = new BinaryReader(m_stream);
        }

        public bool IsEnd
        {
            get { return m_stream.Position >= m_stream.Length; }
        }

        public int getInt()         { return m_reader.ReadInt32(); }
        public long getLong()       { return m_reader.ReadInt64(); }
        public byte getByte()       { return m_reader.ReadByte(); }

        public string readString()
        {
            // The prefix counts bytes, not characters: "é" arrives as length 2. At the end of data
            // ReadBytes returns fewer bytes instead of throwing.
            int length = getInt();
            return Encoding.UTF8.GetString(m_reader.ReadBytes(length));
        }

        public void recordBegin()
        {
            int length = getInt();
            // The end is measured from after the prefix: if Position is 10 once the length 6 is
            // read, the record ends at 16.
            m_recordEnds.Push(m_stream.Position + length);
        }

        public void recordEnd()
        {
            m_stream.Position = m_recordEnds.Pop();
        }

        /// <summary>Reads one TCP frame; null once the stream has ended.</summary>
        public static byte[] ReadFrame( Stream _stream )
        {
            byte[] head = ReadExactly(_stream, 4);
            // A head of bytes 0C 00 00 00 asks for a 12-byte body; a stream that ends inside the
            // head or the body gives null.
            return head == null ? null : ReadExactly(_stream, BinaryPrimitives.ReadInt32LittleEndian(head));
        }

        static byte[] ReadExactly( Stream _stream, int _count )
        {
            byte[] buffer = new byte[_count];
            return _stream.ReadAtLeast(buffer, _count, false) == _count ? buffer : null;
        }
    }

    /// <summary>A request as the server reads it: the header and the parameters by name.</summary>
    public class NetRequest
    {
        public int ActionId;
        public int MsgId;
        public long AccountId;
        public long UserSerial;
        public ActionParam Params = new ActionParam();

        public static NetRequest Parse( byte[] _payload )
        {
            NetReader reader = new NetReader(_payload);
            NetRequest req = new NetRequest();
            req.ActionId = reader.getInt();
            req.MsgId = reader.getInt();
            req.AccountId = reader.getLong();
            req.UserSerial = reader.getLong();
            while (reader.IsEnd == false)
            {
                string name = reader.readString();
                switch (reader.getByte())
                {
                    case NetWriter.TagInt32:    req.Params[name] = reader.getInt(); break;
                    case NetWriter.TagInt64:    req.Params[name] = reader.getLong(); break;
                    // Any tag other than the two number tags is read as a length-prefixed string.
                    default:                    req.Params[name] = reader.readString(); break;
                }
            }
            return req;
        }
    }
}
