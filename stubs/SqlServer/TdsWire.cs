// TDS packet framing for the SQL Server stand-in: reads a client's request message (all its packets
// joined) and writes a response message split into packets of the negotiated size, with the tokens
// that carry a length of their own (ENVCHANGE, LOGINACK, ERROR, DONE, RETURNSTATUS).
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    // One request message from the client, with a read cursor.
    sealed class TdsMessage
    {
        public const byte SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
        public const byte StatusEnd = 0x01, StatusIgnore = 0x02, StatusResetConnection = 0x08, StatusResetSkipTran = 0x10;

        public byte Type;
        public byte Status;     // status of the message's first packet (carries the reset-connection flags)
        public byte[] Data;
        public int Pos;

        public bool End { get { return Pos >= Data.Length; } }

        // Reads one whole message; null when the client has closed the connection.
        public static TdsMessage Read(Stream s)
        {
            var header = new byte[8];
            while (true)
            {
                TdsMessage m = null;
                var body = new MemoryStream();
                while (true)
                {
                    if (!Fill(s, header, 8)) return null;
                    int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
                    if (length < 8) throw new InvalidDataException("bad TDS packet length " + length);
                    var payload = new byte[length - 8];
                    if (!Fill(s, payload, payload.Length)) return null;
                    if (m == null) m = new TdsMessage { Type = header[0], Status = header[1] };
                    body.Write(payload, 0, payload.Length);
                    if ((header[1] & StatusEnd) != 0) break;
                }
                if ((header[1] & StatusIgnore) != 0) continue;   // the client gave this message up
                m.Data = body.ToArray();
                return m;
            }
        }

        static bool Fill(Stream s, byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = s.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        void Need(int n)
        {
            if (Pos + n > Data.Length) throw new InvalidDataException("TDS message ends early");
        }

        public byte Byte() { Need(1); return Data[Pos++]; }
        public ushort UShort() { Need(2); var v = BinaryPrimitives.ReadUInt16LittleEndian(Data.AsSpan(Pos)); Pos += 2; return v; }
        public int Int() { Need(4); var v = BinaryPrimitives.ReadInt32LittleEndian(Data.AsSpan(Pos)); Pos += 4; return v; }
        public uint UInt() { Need(4); var v = BinaryPrimitives.ReadUInt32LittleEndian(Data.AsSpan(Pos)); Pos += 4; return v; }
        public long Long() { Need(8); var v = BinaryPrimitives.ReadInt64LittleEndian(Data.AsSpan(Pos)); Pos += 8; return v; }
        public ulong ULong() { Need(8); var v = BinaryPrimitives.ReadUInt64LittleEndian(Data.AsSpan(Pos)); Pos += 8; return v; }
        public byte[] Bytes(int n) { Need(n); var b = Data.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
        public string Unicode(int chars) { Need(chars * 2); var s = Encoding.Unicode.GetString(Data, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() { return Unicode(Byte()); }

        // ALL_HEADERS in front of SQL batch, RPC and transaction manager requests; gives the transaction descriptor.
        public long AllHeaders()
        {
            long descriptor = 0;
            int start = Pos, total = Int();
            while (Pos < start + total)
            {
                int at = Pos, length = Int();
                ushort type = UShort();
                if (type == 2) descriptor = Long();
                Pos = at + length;
            }
            Pos = start + total;
            return descriptor;
        }
    }

    // Writes one response message (packet type 4, tabular result) as packets of PacketSize bytes.
    sealed class TdsWriter
    {
        public const byte DoneToken = 0xFD, DoneProcToken = 0xFE, DoneInProcToken = 0xFF;
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

        readonly Stream stream;
        readonly MemoryStream memory;   // set when writing tokens to memory instead of packets
        readonly ushort spid;
        byte[] buf;
        int pos = 8;
        byte packetId = 1;

        public TdsWriter(Stream stream, ushort spid)
        {
            this.stream = stream;
            this.spid = spid;
            buf = new byte[4096];
        }

        public TdsWriter()
        {
            memory = new MemoryStream();
        }

        public byte[] ToArray() { return memory.ToArray(); }

        public int PacketSize { get { return buf.Length; } set { buf = new byte[value]; pos = 8; } }

        void Send(bool last)
        {
            buf[0] = 0x04;
            buf[1] = last ? TdsMessage.StatusEnd : (byte)0;
            BinaryPrimitives.WriteUInt16BigEndian(buf.AsSpan(2), (ushort)pos);
            BinaryPrimitives.WriteUInt16BigEndian(buf.AsSpan(4), spid);
            buf[6] = packetId++;
            buf[7] = 0;
            stream.Write(buf, 0, pos);
            pos = 8;
            if (last) stream.Flush();
        }

        public void EndMessage() { Send(true); }

        public void Byte(byte b)
        {
            if (memory != null) { memory.WriteByte(b); return; }
            if (pos == buf.Length) Send(false);
            buf[pos++] = b;
        }

        public void Bytes(ReadOnlySpan<byte> b)
        {
            if (memory != null) { memory.Write(b); return; }
            while (b.Length > 0)
            {
                if (pos == buf.Length) Send(false);
                int n = Math.Min(b.Length, buf.Length - pos);
                b.Slice(0, n).CopyTo(buf.AsSpan(pos));
                pos += n;
                b = b.Slice(n);
            }
        }

        public void UShort(ushort v) { Span<byte> t = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(t, v); Bytes(t); }
        public void Int(int v) { Span<byte> t = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(t, v); Bytes(t); }
        public void UInt(uint v) { Span<byte> t = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(t, v); Bytes(t); }
        public void Long(long v) { Span<byte> t = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(t, v); Bytes(t); }
        public void Unicode(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { if (s.Length > 255) s = s.Substring(0, 255); Byte((byte)s.Length); Unicode(s); }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3);
            UShort((ushort)(3 + 2 * (newValue.Length + oldValue.Length)));
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort((ushort)(3 + newValue.Length + oldValue.Length));
            Byte(type);
            Byte((byte)newValue.Length); Bytes(newValue);
            Byte((byte)oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck(string progName, byte major, byte minor, ushort build)
        {
            Byte(0xAD);
            UShort((ushort)(1 + 4 + 1 + 2 * progName.Length + 4));
            Byte(1);                                   // interface: T-SQL
            // Always announces TDS 7.4 in this stub, whatever version the client asked for in
            // LOGIN7, whereas SQL Server answers with the TDS version it negotiated with that
            // client.
            Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            BVarChar(progName);
            Byte(major); Byte(minor); Byte((byte)(build >> 8)); Byte((byte)build);
        }

        public void Error(int number, byte state, byte cls, string message, string server)
        {
            if (message.Length > 32000) message = message.Substring(0, 32000);
            if (server.Length > 255) server = server.Substring(0, 255);
            Byte(0xAA);
            UShort((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4));
            Int(number);
            Byte(state);
            Byte(cls);
            UShort((ushort)message.Length); Unicode(message);
            BVarChar(server);
            // The procedure name is always empty and the line number always 1 in this stub,
            // whereas SQL Server reports the procedure and the line of the batch where the error
            // was raised.
            BVarChar("");                              // procedure name
            Int(1);                                    // line number
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(count);
        }

        public void ReturnStatus(int value)
        {
            Byte(0x79);
            Int(value);
        }
    }
}
