// Stand-in of Microsoft SQL Server (not part of the product): the TDS 7.4 protocol as far as a SqlClient
// needs it (pre-login without encryption, LOGIN7 with a SQL login, SQL batches, RPC sp_executesql,
// transaction manager requests, attention) on one TCP connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsSession : ISink
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static long tranIds;

        readonly Stream net; readonly Server srv;
        Engine eng; int packetSize = 4096;
        readonly MemoryStream ob = new MemoryStream(); BinaryWriter w;
        bool inRpc; (ushort cmd, long rows, bool count)? pending; long tranDesc;

        public TdsSession(Stream s, Server server) { net = s; srv = server; w = new BinaryWriter(ob, Encoding.Unicode); }

        // ---- packets ---------------------------------------------------------------------------------------
        byte[] ReadMessage(out byte type, out byte status)
        {
            var ms = new MemoryStream(); type = 0; status = 0; bool first = true;
            var h = new byte[8];
            while (true)
            {
                if (!ReadFull(h, 8)) return null;
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        bool ReadFull(byte[] b, int n)
        {
            int o = 0;
            while (o < n) { int r = net.Read(b, o, n - o); if (r <= 0) return false; o += r; }
            return true;
        }

        void Flush(byte type = 4)
        {
            var data = ob.ToArray(); ob.SetLength(0);
            int max = packetSize - 8, off = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
                Buffer.BlockCopy(data, off, p, 8, n);
                net.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            net.Flush();
        }

        // ---- session ---------------------------------------------------------------------------------------
        public void Run()
        {
            try
            {
                var msg = ReadMessage(out byte type, out _);
                if (msg == null) return;
                if (type == 0x12) { PreLogin(msg); msg = ReadMessage(out type, out _); if (msg == null) return; }
                if (type != 0x10 || !Login(msg)) return;
                while (true)
                {
                    msg = ReadMessage(out type, out byte status);
                    if (msg == null) return;
                    if ((status & 0x18) != 0) ResetConnection();
                    switch (type)
                    {
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: TransactionManager(msg); break;
                        case 0x06: WriteDone(0xFD, 0x20, 0, 0); Flush(); break; // attention
                        default: Error(new TsqlException(50000, "Unsupported TDS message type " + type)); WriteDone(0xFD, 0x02, 0, 0); Flush(); break;
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally { eng?.Dispose(); net.Dispose(); }
        }

        void ResetConnection()
        {
            if (eng == null) return;
            if (eng.TranCount > 0) { try { eng.Sink = null; eng.RollbackTran(false); } catch { } }
            eng.NoCount = false; eng.IdentityInsert = null;
            Env(18, new byte[0], new byte[0], false);
        }

        void PreLogin(byte[] msg)
        {
            // client options are read for ENCRYPTION only; encryption is not supported
            var opts = new List<(byte tok, byte[] data)>
            {
                (0, new byte[] { 13, 0, 0x0F, 0xA0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 })
            };
            int off = opts.Count * 5 + 1;
            foreach (var o in opts) { w.Write(o.tok); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)(o.data.Length >> 8)); w.Write((byte)o.data.Length); off += o.data.Length; }
            w.Write((byte)0xFF);
            foreach (var o in opts) w.Write(o.data);
            Flush();
        }

        static string Str(byte[] m, int at)
        {
            int off = BitConverter.ToUInt16(m, at), len = BitConverter.ToUInt16(m, at + 2);
            return len == 0 ? "" : Encoding.Unicode.GetString(m, off, len * 2);
        }

        bool Login(byte[] m)
        {
            int ps = BitConverter.ToInt32(m, 8);
            if (ps >= 512 && ps <= 32767) packetSize = ps;
            string user = Str(m, 40), db = Str(m, 68);
            if (Environment.GetEnvironmentVariable("STANDIN_DEBUG") == "1") Console.Error.WriteLine("[login] TDS 0x" + BitConverter.ToUInt32(m, 4).ToString("X8") + " user " + user + " database " + db + " app " + Str(m, 48));
            int poff = BitConverter.ToUInt16(m, 44), plen = BitConverter.ToUInt16(m, 46);
            var pb = new byte[plen * 2];
            for (int i = 0; i < pb.Length; i++) { int x = m[poff + i] ^ 0xA5; pb[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF); }
            string pass = Encoding.Unicode.GetString(pb);
            bool integrated = (m[25] & 0x80) != 0;
            if (integrated || !user.Equals(srv.User, StringComparison.OrdinalIgnoreCase) || pass != srv.Password)
            {
                Error(new TsqlException(18456, "Login failed for user '" + user + "'.", 14));
                WriteDone(0xFD, 0x02, 0, 0); Flush();
                return false;
            }
            if (db == "") db = "master";
            try { eng = srv.OpenDatabase(db); }
            catch (Exception ex)
            {
                Console.Error.WriteLine("[login] cannot open database " + db + ": " + ex.Message);
                Error(new TsqlException(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11));
                Error(new TsqlException(18456, "Login failed for user '" + user + "'.", 14));
                WriteDone(0xFD, 0x02, 0, 0); Flush();
                return false;
            }
            eng.Sink = this; eng.Reopen = srv.OpenDatabase;
            Env(1, BVar(eng.DbName), BVar("master"), false);
            Env(7, Collation, new byte[0], true);
            Env(2, BVar("us_english"), BVar(""), false);
            // LOGINACK
            var prog = Encoding.Unicode.GetBytes("Microsoft SQL Server");
            w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + prog.Length + 4));
            w.Write((byte)1); w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write((byte)(prog.Length / 2)); w.Write(prog);
            w.Write(new byte[] { 13, 0, 0x0F, 0xA0 });
            Env(4, BVar(packetSize.ToString()), BVar(packetSize.ToString()), false);
            WriteDone(0xFD, 0, 0, 0);
            Flush();
            return true;
        }

        static byte[] BVar(string s) => Encoding.Unicode.GetBytes(s);

        void Env(byte type, byte[] nv, byte[] ov, bool binary)
        {
            int nl = binary ? nv.Length : nv.Length / 2, ol = binary ? ov.Length : ov.Length / 2;
            w.Write((byte)0xE3); w.Write((ushort)(1 + 1 + nv.Length + 1 + ov.Length));
            w.Write(type); w.Write((byte)nl); w.Write(nv); w.Write((byte)ol); w.Write(ov);
        }

        static int SkipHeaders(byte[] m) => m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;

        // ---- requests --------------------------------------------------------------------------------------
        void Batch(byte[] m)
        {
            int h = SkipHeaders(m);
            string sql = Encoding.Unicode.GetString(m, h, m.Length - h);
            inRpc = false; pending = null;
            eng.SetParams(null, null);
            Execute(sql);
            if (pending != null) { var p = pending.Value; WriteDone(0xFD, (ushort)(p.count ? 0x10 : 0), p.cmd, p.rows); pending = null; }
            else WriteDone(0xFD, 0, 0, 0);
            Flush();
        }

        bool Execute(string sql)
        {
            try { eng.ExecBatch(sql); return true; }
            catch (UseException u)
            {
                eng.Dispose(); eng = u.Next; eng.Sink = this; eng.Reopen = srv.OpenDatabase;
                Env(1, BVar(eng.DbName), BVar(""), false);
                return true;
            }
            catch (TsqlException ex) { FlushPending(); Error(ex); MarkError(); return false; }
            catch (Exception ex)
            {
                Console.Error.WriteLine("[error] " + ex);
                FlushPending(); Error(new TsqlException(50000, ex.Message)); MarkError(); return false;
            }
        }

        bool errored;
        void MarkError() { errored = true; }

        void Rpc(byte[] m)
        {
            var r = new BinaryReader(new MemoryStream(m), Encoding.Unicode);
            r.BaseStream.Position = SkipHeaders(m);
            inRpc = true; pending = null; errored = false;
            while (r.BaseStream.Position < m.Length)
            {
                int nl = r.ReadUInt16(); string proc; int procId = 0;
                if (nl == 0xFFFF) { procId = r.ReadUInt16(); proc = procId == 10 ? "sp_executesql" : "#" + procId; }
                else proc = Encoding.Unicode.GetString(r.ReadBytes(nl * 2));
                r.ReadUInt16(); // option flags
                var names = new List<string>(); var vals = new List<object>(); var types = new List<SqlType>();
                while (r.BaseStream.Position < m.Length)
                {
                    byte b = r.BaseStream.Position < m.Length ? m[r.BaseStream.Position] : (byte)0;
                    if (b == 0xFF || b == 0x80) { r.ReadByte(); break; }
                    int pn = r.ReadByte();
                    names.Add(Encoding.Unicode.GetString(r.ReadBytes(pn * 2)));
                    r.ReadByte(); // status
                    vals.Add(ReadValue(r, out var ty)); types.Add(ty);
                }
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || proc.Equals("sys.sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var pv = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase); var pt = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < names.Count; i++) { pv[names[i]] = SqlType.ToStore(vals[i]); pt[names[i]] = types[i]; }
                    eng.SetParams(pv, pt);
                    Execute(vals.Count > 0 ? (string)vals[0] : "");
                }
                else
                {
                    Error(new TsqlException(2812, "Could not find stored procedure '" + proc + "'."));
                    errored = true;
                }
                w.Write((byte)0x79); w.Write(errored ? 1 : 0);
                WriteDone(0xFE, (ushort)(errored ? 0x02 : 0), 0, 0);
            }
            inRpc = false;
            Flush();
        }

        void TransactionManager(byte[] m)
        {
            var r = new BinaryReader(new MemoryStream(m), Encoding.Unicode);
            r.BaseStream.Position = SkipHeaders(m);
            int req = r.ReadUInt16();
            pending = null; inRpc = false;
            try
            {
                switch (req)
                {
                    case 5: eng.BeginTran(false); break;
                    case 7:
                        {
                            int nl = r.ReadByte(); r.ReadBytes(nl * 2);
                            byte flags = r.BaseStream.Position < m.Length ? r.ReadByte() : (byte)0;
                            eng.CommitTran(false);
                            if ((flags & 1) != 0) eng.BeginTran(false);
                            break;
                        }
                    case 8:
                        {
                            int nl = r.ReadByte(); r.ReadBytes(nl * 2);
                            byte flags = r.BaseStream.Position < m.Length ? r.ReadByte() : (byte)0;
                            if (nl > 0 && eng.TranCount > 0) { /* rollback to a savepoint: whole transaction here */ }
                            eng.RollbackTran(false);
                            if ((flags & 1) != 0) eng.BeginTran(false);
                            break;
                        }
                    case 6: break; // save point
                    default: throw new TsqlException(8509, "Distributed transactions are not supported by the stand-in.");
                }
                WriteDone(0xFD, 0, 0, 0);
            }
            catch (TsqlException ex) { Error(ex); WriteDone(0xFD, 0x02, 0, 0); }
            Flush();
        }

        // ---- ISink -----------------------------------------------------------------------------------------
        public void Tran(int kind)
        {
            FlushPending();
            if (kind == 8)
            {
                tranDesc = System.Threading.Interlocked.Increment(ref tranIds);
                Env(8, BitConverter.GetBytes(tranDesc), new byte[0], true);
            }
            else { Env((byte)kind, new byte[0], BitConverter.GetBytes(tranDesc), true); tranDesc = 0; }
        }

        public void Database(string name) { }

        void FlushPending()
        {
            if (pending == null) return;
            var p = pending.Value; pending = null;
            WriteDone(0xFD, (ushort)(0x01 | (p.count ? 0x10 : 0)), p.cmd, p.rows);
        }

        public void Done(ushort cmd, long rows, bool count)
        {
            if (inRpc) { WriteDone(0xFF, (ushort)(0x01 | (count ? 0x10 : 0)), cmd, rows); return; }
            FlushPending();
            pending = (cmd, rows, count);
        }

        void WriteDone(byte token, ushort status, ushort cmd, long rows)
        {
            if (eng != null && eng.TranCount > 0) status |= 0x04;
            w.Write(token); w.Write(status); w.Write(cmd); w.Write(rows);
        }

        void Error(TsqlException ex)
        {
            var msg = Encoding.Unicode.GetBytes(ex.Message.Length > 4000 ? ex.Message.Substring(0, 4000) : ex.Message);
            var srvName = Encoding.Unicode.GetBytes("STANDIN");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length + 1 + srvName.Length + 1 + 4));
            w.Write(ex.Number); w.Write((byte)1); w.Write(ex.Class);
            w.Write((ushort)(msg.Length / 2)); w.Write(msg);
            w.Write((byte)(srvName.Length / 2)); w.Write(srvName);
            w.Write((byte)0); w.Write(1);
        }

        public void Result(ResultSet rs)
        {
            FlushPending();
            int n = rs.Names.Length;
            var plp = new bool[n]; var maxLen = new int[n];
            for (int c = 0; c < n; c++)
            {
                var t = rs.Types[c];
                if (t.IsText)
                {
                    int ml = Math.Max(t.Len < 0 ? 4001 : t.Len, 1);
                    foreach (var row in rs.Rows) if (row[c] is string s && s.Length > ml) ml = s.Length;
                    plp[c] = ml > 4000; maxLen[c] = ml * 2;
                }
                else if (t.Kind == ST.VarBinary)
                {
                    int ml = Math.Max(t.Len < 0 ? 8001 : t.Len, 1);
                    foreach (var row in rs.Rows) if (row[c] is byte[] b && b.Length > ml) ml = b.Length;
                    plp[c] = ml > 8000; maxLen[c] = ml;
                }
            }
            w.Write((byte)0x81); w.Write((ushort)n);
            for (int c = 0; c < n; c++)
            {
                w.Write(0); // user type
                w.Write((ushort)0x0009); // nullable, updateable unknown
                var t = rs.Types[c];
                switch (t.Kind)
                {
                    case ST.TinyInt: w.Write((byte)0x26); w.Write((byte)1); break;
                    case ST.SmallInt: w.Write((byte)0x26); w.Write((byte)2); break;
                    case ST.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                    case ST.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                    case ST.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    case ST.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                    case ST.Real: w.Write((byte)0x6D); w.Write((byte)4); break;
                    case ST.Decimal:
                        {
                            byte p = (byte)Math.Min(38, Math.Max(Math.Max((int)t.Prec, 1), t.Scale));
                            w.Write((byte)0x6A); w.Write((byte)17); w.Write(p); w.Write(t.Scale); break;
                        }
                    case ST.Money: w.Write((byte)0x6E); w.Write((byte)8); break;
                    case ST.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case ST.Date: w.Write((byte)0x28); break;
                    case ST.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                    case ST.VarBinary: w.Write((byte)0xA5); w.Write((ushort)(plp[c] ? 0xFFFF : maxLen[c])); break;
                    default: w.Write((byte)0xE7); w.Write((ushort)(plp[c] ? 0xFFFF : maxLen[c])); w.Write(Collation); break;
                }
                var nm = Encoding.Unicode.GetBytes(rs.Names[c] ?? "");
                w.Write((byte)(nm.Length / 2)); w.Write(nm);
            }
            foreach (var row in rs.Rows)
            {
                w.Write((byte)0xD1);
                for (int c = 0; c < n; c++) WriteValue(rs.Types[c], row[c], plp[c]);
            }
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        void WriteValue(SqlType t, object v, bool plp)
        {
            if (t.Kind == ST.Time && v != null) { t = SqlType.NVarChar; v = ((DateTime)v).ToString("HH:mm:ss.fff"); }
            switch (t.Kind)
            {
                case ST.TinyInt: case ST.SmallInt: case ST.Int: case ST.BigInt:
                    {
                        int sz = t.Kind == ST.TinyInt ? 1 : t.Kind == ST.SmallInt ? 2 : t.Kind == ST.Int ? 4 : 8;
                        if (v == null) { w.Write((byte)0); return; }
                        long l = Convert.ToInt64(v);
                        w.Write((byte)sz);
                        if (sz == 1) w.Write((byte)l); else if (sz == 2) w.Write((short)l); else if (sz == 4) w.Write((int)l); else w.Write(l);
                        return;
                    }
                case ST.Bit: if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); } return;
                case ST.Float: if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToDouble(v)); } return;
                case ST.Real: if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((float)Convert.ToDouble(v)); } return;
                case ST.Decimal:
                    {
                        if (v == null) { w.Write((byte)0); return; }
                        decimal d = Math.Round((decimal)v, t.Scale, MidpointRounding.AwayFromZero);
                        var bits = decimal.GetBits(d);
                        int sc = (bits[3] >> 16) & 0xFF;
                        var mant = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                        if (sc < t.Scale) mant *= BigInteger.Pow(10, t.Scale - sc);
                        var mb = mant.ToByteArray();
                        w.Write((byte)17); w.Write((byte)(bits[3] < 0 ? 0 : 1));
                        var buf = new byte[16]; Array.Copy(mb, buf, Math.Min(16, mb.Length)); w.Write(buf);
                        return;
                    }
                case ST.Money:
                    {
                        if (v == null) { w.Write((byte)0); return; }
                        long m = (long)Math.Round((decimal)v * 10000m);
                        w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((int)(m & 0xFFFFFFFF));
                        return;
                    }
                case ST.DateTime:
                    {
                        if (v == null) { w.Write((byte)0); return; }
                        var d = (DateTime)v;
                        int days = (d.Date - Base1900).Days;
                        long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                        return;
                    }
                case ST.Date:
                    {
                        if (v == null) { w.Write((byte)0); return; }
                        int days = (((DateTime)v).Date - DateTime.MinValue).Days;
                        w.Write((byte)3); w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16));
                        return;
                    }
                case ST.Guid: if (v == null) w.Write((byte)0); else { w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); } return;
                case ST.VarBinary: WriteBytes(v as byte[], plp); return;
                default: WriteBytes(v == null ? null : Encoding.Unicode.GetBytes((string)v), plp); return;
            }
        }

        void WriteBytes(byte[] b, bool plp)
        {
            if (!plp)
            {
                if (b == null) { w.Write((ushort)0xFFFF); return; }
                w.Write((ushort)b.Length); w.Write(b); return;
            }
            if (b == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write((uint)b.Length); w.Write(b); }
            w.Write((uint)0);
        }

        // ---- RPC parameter values --------------------------------------------------------------------------
        static byte[] Plp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true) { uint n = r.ReadUInt32(); if (n == 0) break; ms.Write(r.ReadBytes((int)n), 0, (int)n); }
            return ms.ToArray();
        }

        static long IntN(BinaryReader r, int n) => n == 1 ? r.ReadByte() : n == 2 ? r.ReadInt16() : n == 4 ? r.ReadInt32() : r.ReadInt64();

        static object ReadValue(BinaryReader r, out SqlType ty)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x1F: ty = null; return null;
                case 0x30: ty = new SqlType(ST.TinyInt); return (byte)r.ReadByte();
                case 0x34: ty = new SqlType(ST.SmallInt); return r.ReadInt16();
                case 0x38: ty = SqlType.Int; return r.ReadInt32();
                case 0x7F: ty = SqlType.BigInt; return r.ReadInt64();
                case 0x32: ty = SqlType.Bit; return r.ReadByte() != 0;
                case 0x3B: ty = new SqlType(ST.Real); return (double)r.ReadSingle();
                case 0x3E: ty = SqlType.Float; return r.ReadDouble();
                case 0x3C: ty = SqlType.Money; return Money(r, 8);
                case 0x7A: ty = SqlType.Money; return Money(r, 4);
                case 0x3D: ty = SqlType.DateTime; return DateTimeV(r, 8);
                case 0x3A: ty = SqlType.DateTime; return DateTimeV(r, 4);
                case 0x26:
                    {
                        int len = r.ReadByte(); ty = len == 1 ? new SqlType(ST.TinyInt) : len == 2 ? new SqlType(ST.SmallInt) : len == 4 ? SqlType.Int : SqlType.BigInt;
                        int n = r.ReadByte(); if (n == 0) return null;
                        long l = IntN(r, n);
                        return n == 1 ? (object)(byte)l : n == 2 ? (object)(short)l : n == 4 ? (object)(int)l : l;
                    }
                case 0x68: { r.ReadByte(); ty = SqlType.Bit; int n = r.ReadByte(); return n == 0 ? null : (object)(r.ReadByte() != 0); }
                case 0x6D: { r.ReadByte(); ty = SqlType.Float; int n = r.ReadByte(); return n == 0 ? null : n == 4 ? (object)(double)r.ReadSingle() : r.ReadDouble(); }
                case 0x6E: { r.ReadByte(); ty = SqlType.Money; int n = r.ReadByte(); return n == 0 ? null : (object)Money(r, n); }
                case 0x6F: { r.ReadByte(); ty = SqlType.DateTime; int n = r.ReadByte(); return n == 0 ? null : (object)DateTimeV(r, n); }
                case 0x6A: case 0x6C:
                    {
                        r.ReadByte(); byte prec = r.ReadByte(), scale = r.ReadByte();
                        ty = new SqlType(ST.Decimal, 0, prec, scale);
                        int n = r.ReadByte(); if (n == 0) return null;
                        bool pos = r.ReadByte() == 1;
                        var mb = r.ReadBytes(n - 1);
                        var mant = new BigInteger(mb.Concat(new byte[] { 0 }).ToArray());
                        decimal d = (decimal)mant / (decimal)BigInteger.Pow(10, scale);
                        return pos ? d : -d;
                    }
                case 0x24: { r.ReadByte(); ty = new SqlType(ST.Guid); int n = r.ReadByte(); return n == 0 ? null : (object)new Guid(r.ReadBytes(16)); }
                case 0x28:
                    {
                        ty = new SqlType(ST.Date); int n = r.ReadByte(); if (n == 0) return null;
                        var b = r.ReadBytes(3); return DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        byte scale = r.ReadByte(); ty = type == 0x29 ? new SqlType(ST.Time) : SqlType.DateTime;
                        int n = r.ReadByte(); if (n == 0) return null;
                        var b = r.ReadBytes(n);
                        int tl = type == 0x29 ? n : type == 0x2A ? n - 3 : n - 5;
                        long tv = 0; for (int i = tl - 1; i >= 0; i--) tv = (tv << 8) | b[i];
                        long ticks = tv * (long)Math.Pow(10, 7 - scale);
                        if (type == 0x29) return new DateTime(1900, 1, 1).AddTicks(ticks);
                        int days = b[tl] | (b[tl + 1] << 8) | (b[tl + 2] << 16);
                        return DateTime.MinValue.AddDays(days).AddTicks(ticks);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    {
                        int max = r.ReadUInt16(); r.ReadBytes(5);
                        bool uni = type == 0xE7 || type == 0xEF;
                        ty = new SqlType(uni ? ST.NVarChar : ST.VarChar, max == 0xFFFF ? -1 : (uni ? max / 2 : max));
                        byte[] b;
                        if (max == 0xFFFF) b = Plp(r);
                        else { int n = r.ReadUInt16(); b = n == 0xFFFF ? null : r.ReadBytes(n); }
                        if (b == null) return null;
                        return uni ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                case 0xA5: case 0xAD:
                    {
                        int max = r.ReadUInt16(); ty = SqlType.VarBinary;
                        if (max == 0xFFFF) return Plp(r);
                        int n = r.ReadUInt16(); return n == 0xFFFF ? null : r.ReadBytes(n);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        r.ReadInt32(); if (type != 0x22) r.ReadBytes(5);
                        ty = type == 0x22 ? SqlType.VarBinary : new SqlType(ST.NVarChar, -1);
                        int n = r.ReadInt32(); if (n < 0) return null;
                        var b = r.ReadBytes(n);
                        return type == 0x22 ? b : type == 0x63 ? Encoding.Unicode.GetString(b) : (object)Encoding.Latin1.GetString(b);
                    }
                case 0xF1:
                    {
                        if (r.ReadByte() != 0) { r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadUInt16() * 2); }
                        ty = new SqlType(ST.NVarChar, -1); var b = Plp(r); return b == null ? null : Encoding.Unicode.GetString(b);
                    }
                default: throw new TsqlException(8009, "The incoming RPC request has an unsupported parameter type 0x" + type.ToString("X2") + ".");
            }
        }

        static decimal Money(BinaryReader r, int n)
        {
            if (n == 4) return r.ReadInt32() / 10000m;
            long hi = r.ReadInt32(); uint lo = r.ReadUInt32();
            return ((hi << 32) | lo) / 10000m;
        }

        static DateTime DateTimeV(BinaryReader r, int n)
        {
            if (n == 4) { int days = r.ReadUInt16(), mins = r.ReadUInt16(); return Base1900.AddDays(days).AddMinutes(mins); }
            int d = r.ReadInt32(); uint t = r.ReadUInt32();
            return Base1900.AddDays(d).AddMilliseconds(Math.Round(t * 10.0 / 3.0));
        }
    }
}
