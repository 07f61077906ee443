// One client connection of the SQL Server stand-in: the TDS 7.4 conversation (PRELOGIN, LOGIN7, SQL batches,
// RPC sp_executesql, transaction manager requests, attention, the pool's reset flag), answered from the Engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsConnection
    {
        const string ServerName = "SqlServerStandIn";
        const ushort CmdSelect = 0xC1;

        readonly TcpClient client;
        readonly Engine engine;
        readonly TdsWriter w;
        readonly Stream stream;
        Session session;
        long transactionCounter;
        long transactionDescriptor;   // descriptor of the open transaction, 0 when none
        int packetSize = 4096;

        public TdsConnection(TcpClient client, Engine engine, ushort spid)
        {
            this.client = client;
            this.engine = engine;
            client.NoDelay = true;
            stream = client.GetStream();
            w = new TdsWriter(stream, spid);
        }

        public void Run()
        {
            try
            {
                TdsMessage m;
                while ((m = TdsMessage.Read(stream)) != null)
                {
                    switch (m.Type)
                    {
                        case TdsMessage.PreLogin: PreLogin(); break;
                        case TdsMessage.Login7: if (!Login(m)) return; break;
                        // Messages are handled one at a time, so an attention is only read after
                        // the request it was meant to stop has finished, and here it is just
                        // acknowledged; SQL Server cancels the running request.
                        case TdsMessage.Attention:
                            w.Done(TdsWriter.DoneToken, TdsWriter.DoneAttention, 0, 0);
                            w.EndMessage();
                            break;
                        case TdsMessage.SqlBatch: case TdsMessage.Rpc: case TdsMessage.TransactionManager:
                            if (session == null) return;
                            Request(m);
                            break;
                        default:
                            Console.Error.WriteLine("unsupported TDS message type 0x" + m.Type.ToString("X2") + "; closing the connection");
                            return;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine("connection ended: " + e); }
            finally
            {
                try { if (session != null) session.Dispose(); } catch (Exception e) { Console.Error.WriteLine(e.Message); }
                client.Close();
            }
        }

        void PreLogin()
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, MARS (off); each as token, offset, length
            byte[] version = { 16, 0, 0x03, 0xE8, 0, 0 };
            // ENCRYPTION is answered with 2 whatever the client asked, so a client that requires
            // encryption cannot go on; SQL Server can negotiate TLS at this step.
            var options = new List<(byte token, byte[] data)> { (0, version), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (4, new byte[] { 0 }) };
            int offset = options.Count * 5 + 1;
            foreach (var o in options)
            {
                w.Byte(o.token);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte(0); w.Byte((byte)o.data.Length);
                offset += o.data.Length;
            }
            w.Byte(0xFF);
            foreach (var o in options) w.Bytes(o.data);
            w.EndMessage();
        }

        bool Login(TdsMessage m)
        {
            int requestedPacketSize = BitConverter.ToInt32(m.Data, 8);
            string user = LoginString(m, 40);
            string password = DecodePassword(m, 44);
            string database = LoginString(m, 68);
            bool integrated = (m.Data[25] & 0x80) != 0;

            // An integrated (SSPI) login is always refused with 18456 here, while SQL Server
            // carries out the SSPI exchange for it.
            if (integrated || !engine.CheckLogin(user, password))
            {
                w.Error(18456, 1, 14, "Login failed for user '" + user + "'.", ServerName);
                w.Done(TdsWriter.DoneToken, TdsWriter.DoneError, 0, 0);
                w.EndMessage();
                return false;
            }
            try
            {
                session = engine.OpenSession(database);
            }
            catch (SqlError e)
            {
                w.Error(e.Number, e.State, e.Class, e.Message, ServerName);
                w.Error(18456, 1, 14, "Login failed for user '" + user + "'.", ServerName);
                w.Done(TdsWriter.DoneToken, TdsWriter.DoneError, 0, 0);
                w.EndMessage();
                return false;
            }
            packetSize = Math.Clamp(requestedPacketSize == 0 ? 4096 : requestedPacketSize, 512, 32767);
            w.EnvChange(1, session.Database, "master");
            w.EnvChange(7, TdsType.Collation, Array.Empty<byte>());
            w.EnvChange(2, "us_english", "");
            w.LoginAck("Microsoft SQL Server", 16, 0, 1000);
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(TdsWriter.DoneToken, 0, 0, 0);
            w.EndMessage();
            w.PacketSize = packetSize;
            return true;
        }

        static string LoginString(TdsMessage m, int at)
        {
            int offset = BitConverter.ToUInt16(m.Data, at), chars = BitConverter.ToUInt16(m.Data, at + 2);
            return Encoding.Unicode.GetString(m.Data, offset, chars * 2);
        }

        // LOGIN7 password: each byte had its nibbles swapped and was then XORed with 0xA5.
        static string DecodePassword(TdsMessage m, int at)
        {
            int offset = BitConverter.ToUInt16(m.Data, at), chars = BitConverter.ToUInt16(m.Data, at + 2);
            var b = new byte[chars * 2];
            for (int i = 0; i < b.Length; i++)
            {
                int x = m.Data[offset + i] ^ 0xA5;
                b[i] = (byte)((x << 4 | x >> 4) & 0xFF);
            }
            return Encoding.Unicode.GetString(b);
        }

        void Request(TdsMessage m)
        {
            string databaseBefore = session.Database;
            if ((m.Status & TdsMessage.StatusResetConnection) != 0) session.ResetConnection();
            if ((m.Status & (TdsMessage.StatusResetConnection | TdsMessage.StatusResetSkipTran)) != 0)
                w.EnvChange(18, Array.Empty<byte>(), Array.Empty<byte>());
            if (!session.InTransaction) transactionDescriptor = 0;

            m.AllHeaders();
            switch (m.Type)
            {
                case TdsMessage.SqlBatch: Batch(m.Unicode((m.Data.Length - m.Pos) / 2), null, false); break;
                case TdsMessage.Rpc: Rpc(m); break;
                default: TransactionManager(m); break;
            }
            FinishDone(databaseBefore);
            w.EndMessage();
        }

        // The last DONE of a batch is held back so that its MORE bit and the ENVCHANGEs for a changed
        // transaction state or database (set by the statements themselves) can be put in before it.
        byte pendingToken;
        ushort pendingStatus, pendingCmd;
        long pendingCount;
        bool pending;

        void Pend(byte token, ushort status, ushort cmd, long count)
        {
            FlushPending(true);
            pending = true; pendingToken = token; pendingStatus = status; pendingCmd = cmd; pendingCount = count;
        }

        void FlushPending(bool more)
        {
            if (!pending) return;
            pending = false;
            w.Done(pendingToken, (ushort)(pendingStatus | (more ? TdsWriter.DoneMore : 0)), pendingCmd, pendingCount);
        }

        void FinishDone(string databaseBefore)
        {
            bool hadDone = pending;
            if (!hadDone) Pend(TdsWriter.DoneToken, 0, 0, 0);
            TransactionChanges(hadDone && (pendingStatus & TdsWriter.DoneError) != 0);
            if (session.Database != databaseBefore) w.EnvChange(1, session.Database, databaseBefore);
            FlushPending(false);
        }

        // ENVCHANGE for a transaction begun or ended by T-SQL inside the batch.
        void TransactionChanges(bool failed)
        {
            if (session.InTransaction && transactionDescriptor == 0)
            {
                transactionDescriptor = ++transactionCounter;
                w.EnvChange(8, BitConverter.GetBytes(transactionDescriptor), Array.Empty<byte>());
            }
            else if (!session.InTransaction && transactionDescriptor != 0)
            {
                w.EnvChange(failed ? (byte)10 : (byte)9, Array.Empty<byte>(), BitConverter.GetBytes(transactionDescriptor));
                transactionDescriptor = 0;
            }
        }

        // Runs a batch or an sp_executesql statement and writes its results; false when it failed.
        bool Batch(string sql, IList<SqlParam> parameters, bool inProc)
        {
            byte doneToken = inProc ? TdsWriter.DoneInProcToken : TdsWriter.DoneToken;
            try
            {
                foreach (var r in session.Execute(sql, parameters))
                {
                    byte[] rows = r.Columns != null && r.Columns.Count > 0 ? Rows(r) : null;
                    FlushPending(true);
                    if (rows != null) w.Bytes(rows);
                    ushort status = r.RowCount >= 0 ? TdsWriter.DoneCount : (ushort)0;
                    Pend(doneToken, status, r.Columns != null ? CmdSelect : (ushort)0, Math.Max(r.RowCount, 0));
                }
                return true;
            }
            catch (IOException) { throw; }
            catch (Exception e)
            {
                FlushPending(true);
                var err = e as SqlError;
                if (err == null) Console.Error.WriteLine("statement failed: " + e);
                w.Error(err != null ? err.Number : 50000, err != null ? err.State : (byte)1, err != null ? err.Class : (byte)16, e.Message, ServerName);
                Pend(doneToken, TdsWriter.DoneError, 0, 0);
                return false;
            }
        }

        // COLMETADATA and ROW tokens of a result, made whole before sending so a bad value fails cleanly.
        static byte[] Rows(StatementResult r)
        {
            var w = new TdsWriter();
            var types = new TdsType[r.Columns.Count];
            w.Byte(0x81);
            w.UShort((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                var col = r.Columns[i];
                bool nullable = col.Nullable || r.Rows != null && r.Rows.Exists(row => row[i] == null || row[i] is DBNull);
                types[i] = TdsType.ForColumn(col.Type, nullable, r.Rows, i);
                w.UInt(0);                                  // user type
                w.UShort(nullable ? (ushort)1 : (ushort)0);
                types[i].WriteTypeInfo(w);
                w.BVarChar(col.Name ?? "");
            }
            foreach (var row in r.Rows ?? new List<object[]>())
            {
                w.Byte(0xD1);
                for (int i = 0; i < types.Length; i++) types[i].WriteValue(w, row[i]);
            }
            return w.ToArray();
        }

        void Rpc(TdsMessage m)
        {
            while (!m.End)
            {
                int nameLength = m.UShort();
                string name = nameLength == 0xFFFF ? null : m.Unicode(nameLength);
                int procId = nameLength == 0xFFFF ? m.UShort() : 0;
                m.UShort();   // option flags
                var args = new List<SqlParam>();
                SqlError bad = null;
                while (!m.End && m.Data[m.Pos] < 0x80)
                {
                    var p = new SqlParam { Name = m.BVarChar() };
                    // Parameter status flags are skipped, so an output parameter never gets a
                    // RETURNVALUE token back, unlike SQL Server, which returns one for each output
                    // parameter.
                    m.Byte();   // status flags
                    try
                    {
                        var t = TdsType.ReadTypeInfo(m);
                        p.Type = t.ToSqlType();
                        p.Value = t.ReadValue(m);
                    }
                    catch (Exception e) { bad = e as SqlError ?? new SqlError(8016, e.Message); m.Pos = m.Data.Length; }
                    args.Add(p);
                }
                if (!m.End) m.Byte();   // batch separator between RPCs

                string proc = name == null ? null : name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']');
                bool ok;
                if (bad != null) ok = Fail(bad);
                else if (procId == 10 || string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    if (args.Count == 0 || !(args[0].Value is string))
                        ok = Fail(new SqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'."));
                    else
                        ok = Batch((string)args[0].Value, args.Count > 2 ? args.GetRange(2, args.Count - 2) : new List<SqlParam>(), true);
                }
                else ok = Fail(new SqlError(2812, "Could not find stored procedure '" + (name ?? "#" + procId) + "'."));

                FlushPending(true);
                if (ok) w.ReturnStatus(0);
                Pend(TdsWriter.DoneProcToken, ok ? (ushort)0 : TdsWriter.DoneError, 0, 0);
            }
        }

        bool Fail(SqlError e)
        {
            FlushPending(true);
            w.Error(e.Number, e.State, e.Class, e.Message, ServerName);
            return false;
        }

        // Transaction manager requests: begin, commit and rollback of the client's transactions.
        void TransactionManager(TdsMessage m)
        {
            ushort request = m.UShort();
            try
            {
                switch (request)
                {
                    case 5:   // TM_BEGIN_XACT: isolation level, name
                        // The isolation level and name are read and ignored here; SQL Server
                        // applies the requested isolation level to the new transaction.
                        m.Byte(); m.BVarChar();
                        Begin();
                        break;
                    case 7:   // TM_COMMIT_XACT / TM_ROLLBACK_XACT: name, flags (bit 0: begin a new one)
                    case 8:
                    {
                        string name = m.BVarChar();
                        byte flags = m.End ? (byte)0 : m.Byte();
                        if (request == 8 && name.Length > 0) throw new SqlError(6401, "Cannot roll back " + name + ". No transaction or savepoint of that name was found.");
                        if (request == 7) session.Commit(); else session.Rollback();
                        if (transactionDescriptor != 0)
                            w.EnvChange(request == 7 ? (byte)9 : (byte)10, Array.Empty<byte>(), BitConverter.GetBytes(transactionDescriptor));
                        transactionDescriptor = 0;
                        if ((flags & 1) != 0) { m.Byte(); m.BVarChar(); Begin(); }
                        break;
                    }
                    default:
                        throw new SqlError(40517, "The transaction manager request " + request + " is not supported.");
                }
                Pend(TdsWriter.DoneToken, 0, 0, 0);
            }
            catch (SqlError e)
            {
                w.Error(e.Number, e.State, e.Class, e.Message, ServerName);
                Pend(TdsWriter.DoneToken, TdsWriter.DoneError, 0, 0);
            }
        }

        void Begin()
        {
            session.BeginTransaction();
            transactionDescriptor = ++transactionCounter;
            w.EnvChange(8, BitConverter.GetBytes(transactionDescriptor), Array.Empty<byte>());
        }
    }
}
