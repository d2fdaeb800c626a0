// Stand-in of Microsoft SQL Server (not part of the product): runs translated T-SQL batches on one SQLite
// database for one client session (variables, transactions, identity insert, result sets, row counts).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    sealed class ResultSet { public string[] Names; public SqlType[] Types; public List<object[]> Rows = new List<object[]>(); }

    interface ISink
    {
        void Result(ResultSet rs);
        void Done(ushort curCmd, long rows, bool count);
        void Tran(int kind); // 8 begin, 9 rollback, 10 commit (ENVCHANGE types)
        void Database(string name);
    }

    sealed class Frame
    {
        public Dictionary<string, object> Vals = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, SqlType> Types = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        public object Ret; public bool Returned; public bool InFunc;
    }

    sealed class Engine : IDisposable
    {
        public const string Version = "Microsoft SQL Server 2016 - 13.0 (stand-in over SQLite)";
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5, CmdOther = 0;

        public SqliteConnection Conn; public sqlite3 Db; public Catalog Cat; public string DbName;
        public long LastRowCount; public int TranCount; public bool NoCount; public string IdentityInsert;
        public ISink Sink;
        static readonly bool Debug = Environment.GetEnvironmentVariable("STANDIN_DEBUG") == "1";
        public Func<string, Engine> Reopen; // USE <db>
        Frame frame = new Frame();
        readonly Dictionary<string, string> udfSql = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, List<Stmt>> udfBody = new Dictionary<string, List<Stmt>>(StringComparer.OrdinalIgnoreCase);

        public Engine(string path, string dbName, Catalog cat)
        {
            DbName = dbName; Cat = cat;
            Conn = new SqliteConnection("Data Source=" + path + ";Pooling=False");
            Conn.Open();
            Db = Conn.Handle;
            ExecRaw("PRAGMA journal_mode=WAL; PRAGMA busy_timeout=30000; PRAGMA synchronous=NORMAL; PRAGMA trusted_schema=ON; PRAGMA foreign_keys=OFF;");
            Functions.Register(this);
        }

        public void Dispose() { try { if (TranCount > 0) ExecRaw("ROLLBACK"); } catch { } Conn.Dispose(); }

        // ---- variables ------------------------------------------------------------------------------------
        public void SetParams(Dictionary<string, object> vals, Dictionary<string, SqlType> types)
        {
            frame = new Frame();
            if (vals != null) foreach (var kv in vals) frame.Vals[kv.Key.TrimStart('@')] = kv.Value;
            if (types != null) foreach (var kv in types) frame.Types[kv.Key.TrimStart('@')] = kv.Value;
        }

        public void UsedVar(string name)
        {
            if (!frame.Vals.ContainsKey(name.Substring(1)))
                throw new TsqlException(137, "Must declare the scalar variable \"" + name + "\".", 15);
        }

        public SqlType VarType(string name) => frame.Types.TryGetValue(name.TrimStart('@'), out var t) ? t : null;

        // ---- raw SQLite -----------------------------------------------------------------------------------
        public void ExecRaw(string sql)
        {
            using (var c = Conn.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); }
        }

        sqlite3_stmt Prepare(string sql)
        {
            int rc = raw.sqlite3_prepare_v2(Db, sql, out sqlite3_stmt st, out string tail);
            if (rc != raw.SQLITE_OK) { st?.Dispose(); throw Error(rc, sql); }
            if (!string.IsNullOrWhiteSpace(tail) && tail.Trim() != ";") { st.Dispose(); throw new TsqlException(102, "Incorrect syntax near '" + tail.Trim() + "'."); }
            int n = raw.sqlite3_bind_parameter_count(st);
            for (int i = 1; i <= n; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                if (!frame.Vals.TryGetValue(name.Substring(1), out var v)) { st.Dispose(); throw new TsqlException(137, "Must declare the scalar variable \"" + name + "\".", 15); }
                switch (v)
                {
                    case null: raw.sqlite3_bind_null(st, i); break;
                    case long l: raw.sqlite3_bind_int64(st, i, l); break;
                    case double d: raw.sqlite3_bind_double(st, i, d); break;
                    case byte[] b: raw.sqlite3_bind_blob(st, i, b); break;
                    default: raw.sqlite3_bind_text(st, i, Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)); break;
                }
            }
            return st;
        }

        static object Col(sqlite3_stmt st, int i)
        {
            switch (raw.sqlite3_column_type(st, i))
            {
                case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(st, i);
                case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(st, i);
                case raw.SQLITE_TEXT: return raw.sqlite3_column_text(st, i).utf8_to_string();
                case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(st, i).ToArray();
                default: return null;
            }
        }

        /// <summary>Runs a query; returns rows of stored values, column names and origin (table, column).</summary>
        public List<object[]> Query(string sql, out string[] names, out string[][] origin)
        {
            using (var st = Prepare(sql))
            {
                int n = raw.sqlite3_column_count(st);
                names = new string[n]; origin = new string[n][];
                for (int i = 0; i < n; i++)
                {
                    names[i] = raw.sqlite3_column_name(st, i).utf8_to_string();
                    string tb = raw.sqlite3_column_table_name(st, i).utf8_to_string();
                    if (tb != null) origin[i] = new[] { tb, raw.sqlite3_column_origin_name(st, i).utf8_to_string() };
                }
                var rows = new List<object[]>();
                while (true)
                {
                    int rc = raw.sqlite3_step(st);
                    if (rc == raw.SQLITE_DONE) break;
                    if (rc != raw.SQLITE_ROW) throw Error(rc, sql);
                    var row = new object[n];
                    for (int i = 0; i < n; i++) row[i] = Col(st, i);
                    rows.Add(row);
                }
                return rows;
            }
        }

        public long NonQuery(string sql)
        {
            using (var st = Prepare(sql))
            {
                int rc;
                while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW) { }
                if (rc != raw.SQLITE_DONE) throw Error(rc, sql);
                return raw.sqlite3_changes(Db);
            }
        }

        public object Scalar(string sql)
        {
            var rows = Query(sql, out _, out _);
            return rows.Count > 0 && rows[0].Length > 0 ? rows[0][0] : null;
        }

        Exception Error(int rc, string sql)
        {
            string msg = raw.sqlite3_errmsg(Db).utf8_to_string() ?? "error " + rc;
            int ext = raw.sqlite3_extended_errcode(Db);
            return MapError(msg, ext, sql);
        }

        TsqlException MapError(string msg, int ext, string sql)
        {
            int mark = msg.IndexOf('\u0001');
            if (mark >= 0)
            {
                var parts = msg.Substring(mark + 1).Split('\u0001');
                return new TsqlException(int.Parse(parts[0]), parts[1]);
            }
            string verb = sql.TrimStart().StartsWith("UPDATE", StringComparison.OrdinalIgnoreCase) ? "UPDATE" : "INSERT";
            if (msg.StartsWith("UNIQUE constraint failed: ") || msg.StartsWith("PRIMARY KEY"))
            {
                var cols = msg.Substring(msg.IndexOf(':') + 1).Split(',').Select(s => s.Trim()).ToList();
                string tbl = cols[0].Contains('.') ? cols[0].Substring(0, cols[0].IndexOf('.')) : "";
                string key = string.Join(",", cols.Select(c => c.Substring(c.IndexOf('.') + 1).ToLowerInvariant()));
                IndexInfo ix;
                lock (Cat) ix = Cat.Indexes.FirstOrDefault(x => x.Table.Equals(tbl, StringComparison.OrdinalIgnoreCase) && x.Cols.Equals(key, StringComparison.OrdinalIgnoreCase));
                if (ix == null)
                {
                    var ti = Cat.Table(tbl);
                    if (ti?.IdentityCol != null && ti.IdentityCol.Name.Equals(key, StringComparison.OrdinalIgnoreCase)) ix = new IndexInfo { Kind = "PK", Name = "PK_" + tbl };
                }
                if (ix != null && ix.Kind == "IX")
                    return new TsqlException(2601, "Cannot insert duplicate key row in object 'dbo." + tbl + "' with unique index '" + ix.Name + "'.", 14);
                return new TsqlException(2627, "Violation of " + (ix != null && ix.Kind == "UQ" ? "UNIQUE KEY" : "PRIMARY KEY") + " constraint '" + (ix?.Name ?? "PK_" + tbl) + "'. Cannot insert duplicate key in object 'dbo." + tbl + "'.", 14);
            }
            if (msg.StartsWith("NOT NULL constraint failed: "))
            {
                var c = msg.Substring(28).Trim(); int dot = c.IndexOf('.');
                return new TsqlException(515, "Cannot insert the value NULL into column '" + c.Substring(dot + 1) + "', table '" + DbName + ".dbo." + c.Substring(0, dot) + "'; column does not allow nulls. " + verb + " fails.");
            }
            if (msg.StartsWith("CHECK constraint failed: "))
            {
                string name = msg.Substring(25).Trim();
                if (name.StartsWith("__len_")) return new TsqlException(8152, "String or binary data would be truncated.");
                return new TsqlException(547, "The " + verb + " statement conflicted with the CHECK constraint \"" + name + "\".");
            }
            if (msg.StartsWith("no such table: ")) return new TsqlException(208, "Invalid object name '" + msg.Substring(15).Replace("main.", "") + "'.");
            if (msg.StartsWith("no such column: ")) return new TsqlException(207, "Invalid column name '" + msg.Substring(16) + "'.");
            if (msg.StartsWith("no such function: ")) return new TsqlException(195, "'" + msg.Substring(18) + "' is not a recognized built-in function name.", 15);
            if (msg.Contains("syntax error")) { int q = msg.IndexOf('"'); return new TsqlException(102, "Incorrect syntax near '" + (q >= 0 ? msg.Substring(q + 1, Math.Max(0, msg.LastIndexOf('"') - q - 1)) : "") + "'. [SQLite: " + sql + "]", 15); }
            if (msg.StartsWith("ambiguous column name: ")) return new TsqlException(209, "Ambiguous column name '" + msg.Substring(23) + "'.");
            if (ext == raw.SQLITE_BUSY || (ext & 0xFF) == raw.SQLITE_BUSY || (ext & 0xFF) == raw.SQLITE_LOCKED) return new TsqlException(1222, "Lock request time out period exceeded.");
            return new TsqlException(50000, msg + " [SQLite: " + sql + "]");
        }

        // ---- batches --------------------------------------------------------------------------------------
        public void ExecBatch(string sql)
        {
            var stmts = StmtParser.Parse(Lexer.Lex(sql));
            foreach (var s in stmts) { Exec(s); if (frame.Returned) break; }
        }

        void Exec(Stmt s)
        {
            switch (s)
            {
                case IfStmt i:
                    if (Cond(i.Cond)) Exec(i.Then); else if (i.Else != null) Exec(i.Else);
                    break;
                case WhileStmt w:
                    for (int n = 0; n < 1000000 && Cond(w.Cond) && !frame.Returned; n++) Exec(w.Body);
                    break;
                case BlockStmt b:
                    foreach (var x in b.Body) { Exec(x); if (frame.Returned) break; }
                    break;
                case SimpleStmt ss: Simple(ss.T); break;
            }
        }

        bool Cond(List<Tok> c) => Convert.ToInt64(Scalar("SELECT CASE WHEN " + Xlat.Translate(c, this) + " THEN 1 ELSE 0 END") ?? 0L) == 1;

        public object Eval(List<Tok> expr) => Scalar("SELECT " + Xlat.Translate(expr, this));

        void Simple(List<Tok> t)
        {
            string k = t[0].Kind == TK.Ident ? t[0].Text.ToUpperInvariant() : "";
            switch (k)
            {
                case "SELECT":
                    if (t.Count > 2 && t[1].Kind == TK.Var && (t[2].IsOp("=") || t[2].Text.Length == 2 && t[2].Text[1] == '=' && t[2].Kind == TK.Op)) SelectAssign(t); else Select(t);
                    break;
                case "INSERT": case "UPDATE": case "DELETE": Dml(t); break;
                case "CREATE": case "ALTER": case "DROP": case "TRUNCATE": Ddl.Run(this, t); break;
                case "SET": Set(t); break;
                case "DECLARE": Declare(t); break;
                case "BEGIN": BeginTran(true); break;
                case "COMMIT": CommitTran(true); break;
                case "ROLLBACK": RollbackTran(true); break;
                case "SAVE": case "PRINT": case "GO": break;
                case "USE":
                    if (Reopen == null) break;
                    var ne = Reopen(t[1].Text);
                    throw new UseException(ne);
                case "RETURN":
                    frame.Ret = t.Count > 1 ? Eval(t.GetRange(1, t.Count - 1)) : null; frame.Returned = true; break;
                case "EXEC": case "EXECUTE":
                    throw new TsqlException(2812, "Could not find stored procedure '" + (t.Count > 1 ? t[1].Text : "") + "'.");
                default:
                    throw new TsqlException(102, "Incorrect syntax near '" + t[0].Text + "'.", 15);
            }
        }

        void Select(List<Tok> src)
        {
            if (frame.InFunc) throw new TsqlException(444, "Select statements included within a function cannot return data to a client.");
            var t = new List<Tok>(src);
            Xlat.StripHintsAndSchema(t);
            var si = Xlat.Analyse(t, 0, null);
            var nt = t.GetRange(0, si.ItemsStart);
            for (int i = 0; i < si.Items.Count; i++)
            {
                if (i > 0) nt.Add(new Tok(TK.Op, ","));
                var it = si.Items[i];
                if (it.Star) { nt.AddRange(it.Expr); continue; }
                nt.AddRange(it.Expr); nt.Add(new Tok(TK.Ident, "AS")); nt.Add(new Tok(TK.QIdent, "__c" + i));
            }
            int rest = nt.Count;
            nt.AddRange(t.GetRange(si.ItemsEnd, t.Count - si.ItemsEnd));
            // ORDER BY <alias> of the outer select
            int d = 0;
            for (int i = rest; i < nt.Count; i++)
            {
                if (nt[i].IsOp("(")) d++; else if (nt[i].IsOp(")")) d--;
                else if (d == 0 && nt[i].Is("ORDER") && i + 1 < nt.Count && nt[i + 1].Is("BY"))
                {
                    int dd = 0;
                    for (int j = i + 2; j < nt.Count; j++)
                    {
                        var x = nt[j];
                        if (x.IsOp("(")) dd++; else if (x.IsOp(")")) dd--;
                        if (dd != 0 || !x.IsName || Xlat.IsKeyword(x)) continue;
                        if (j + 1 < nt.Count && (nt[j + 1].IsOp(".") || nt[j + 1].IsOp("("))) continue;
                        if (nt[j - 1].IsOp(".")) continue;
                        var m = si.Items.FirstOrDefault(it => !it.Star && string.Equals(it.Name, x.Text, StringComparison.OrdinalIgnoreCase));
                        if (m != null) nt[j] = new Tok(TK.QIdent, "__c" + m.Index);
                    }
                    break;
                }
            }
            string sql = Xlat.Translate(nt, this);
            var rows = Query(sql, out var names, out var origin);
            var rs = new ResultSet { Names = new string[names.Length], Types = new SqlType[names.Length] };
            for (int c = 0; c < names.Length; c++)
            {
                SelItem item = null;
                if (names[c].StartsWith("__c") && int.TryParse(names[c].Substring(3), out int ix) && ix < si.Items.Count) item = si.Items[ix];
                rs.Names[c] = item != null ? item.Name : names[c];
                SqlType ty = null;
                bool plainCol = item == null || item.Expr.All(x => x.IsName || x.IsOp("."));
                if (origin[c] != null && plainCol) ty = Cat.Table(origin[c][0])?.Col(origin[c][1])?.Type;
                if (ty == null && item != null) ty = Xlat.InferItem(si, item, this);
                if (ty == null && origin[c] != null) ty = Cat.Table(origin[c][0])?.Col(origin[c][1])?.Type;
                if (ty == null && item == null) ty = StarType(si, names[c]);
                if (ty == null && Debug) Console.Error.WriteLine("[type from values] " + rs.Names[c] + " in: " + sql);
                rs.Types[c] = ty ?? FromValues(rows, c);
            }
            foreach (var r in rows)
            {
                var o = new object[r.Length];
                for (int c = 0; c < r.Length; c++) o[c] = rs.Types[c].ToClr(r[c]);
                rs.Rows.Add(o);
            }
            LastRowCount = rows.Count;
            Sink?.Result(rs);
            Sink?.Done(CmdSelect, rows.Count, !NoCount);
        }

        /// <summary>Type of a column reached through '*' that SQLite cannot trace to a table (view expressions).</summary>
        SqlType StarType(SelectInfo si, string name)
        {
            foreach (var it in si.Items.Where(i => i.Star))
                foreach (var src in si.Scope.Sources)
                {
                    if (it.StarQual != null && !string.Equals(it.StarQual, src.Alias, StringComparison.OrdinalIgnoreCase)) continue;
                    if (src.Derived != null)
                    {
                        var d = src.Derived.Items.FirstOrDefault(x => !x.Star && string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                        if (d != null) return Xlat.InferItem(src.Derived, d, this);
                    }
                    var ty = Cat.Table(src.Table)?.Col(name)?.Type;
                    if (ty != null) return ty;
                }
            return null;
        }

        static SqlType FromValues(List<object[]> rows, int c)
        {
            SqlType t = null;
            foreach (var r in rows)
            {
                var v = r[c];
                SqlType vt = v is long l ? (l > int.MaxValue || l < int.MinValue ? SqlType.BigInt : SqlType.Int) : v is double ? SqlType.Float
                    : v is byte[] ? SqlType.VarBinary : v is string ? SqlType.NVarChar : null;
                if (vt == null) continue;
                if (t == null) t = vt;
                else if (t.IsText || vt.IsText) t = SqlType.NVarChar;
                else t = SqlType.Higher(t, vt);
            }
            if (t != null && t.IsText && rows.Any(r => r[c] is string s && s.Length > 4000)) t = new SqlType(ST.NVarChar, -1);
            return t ?? SqlType.Int;
        }

        void SelectAssign(List<Tok> src)
        {
            var t = new List<Tok>(src);
            Xlat.StripHintsAndSchema(t);
            var si = Xlat.Analyse(t, 0, null);
            var targets = new List<string>();
            var nt = new List<Tok> { t[0] };
            foreach (var part in Lexer.SplitComma(t, si.ItemsStart, si.ItemsEnd))
            {
                if (nt.Count > 1) nt.Add(new Tok(TK.Op, ","));
                targets.Add(part[0].Text.Substring(1) + "|" + (part[1].Text.Length == 2 ? part[1].Text[0].ToString() : ""));
                if (part[1].Text.Length == 2) { nt.Add(part[0]); nt.Add(new Tok(TK.Op, part[1].Text.Substring(0, 1))); nt.Add(new Tok(TK.Op, "(")); nt.AddRange(part.GetRange(2, part.Count - 2)); nt.Add(new Tok(TK.Op, ")")); }
                else nt.AddRange(part.GetRange(2, part.Count - 2));
            }
            nt.AddRange(t.GetRange(si.ItemsEnd, t.Count - si.ItemsEnd));
            var rows = Query(Xlat.Translate(nt, this), out _, out _);
            if (rows.Count > 0)
            {
                var last = rows[rows.Count - 1];
                for (int i = 0; i < targets.Count; i++) Assign(targets[i].Split('|')[0], last[i]);
            }
            LastRowCount = rows.Count;
        }

        void Assign(string name, object v)
        {
            if (!frame.Vals.ContainsKey(name)) throw new TsqlException(137, "Must declare the scalar variable \"@" + name + "\".", 15);
            var ty = VarType(name);
            frame.Vals[name] = ty != null ? SqlType.ToStore(ty.ToClr(v)) : v;
        }

        void Dml(List<Tok> src)
        {
            var t = new List<Tok>(src);
            Xlat.StripHintsAndSchema(t);
            ushort cmd = t[0].Is("INSERT") ? CmdInsert : t[0].Is("UPDATE") ? CmdUpdate : CmdDelete;
            int p = 1;
            if (p < t.Count && t[p].Is("TOP")) { p++; p = t[p].IsOp("(") ? Lexer.Close(t, p) + 1 : p + 1; }
            if (cmd == CmdInsert)
            {
                if (!t[p].Is("INTO")) t.Insert(p, new Tok(TK.Ident, "INTO"));
                p++;
                var ti = Cat.Table(t[p].Text);
                var idc = ti?.IdentityCol;
                if (idc != null)
                {
                    bool on = string.Equals(IdentityInsert, ti.Name, StringComparison.OrdinalIgnoreCase);
                    if (p + 1 < t.Count && t[p + 1].IsOp("("))
                    {
                        int c = Lexer.Close(t, p + 1);
                        bool has = t.GetRange(p + 2, c - p - 2).Any(x => x.IsName && x.Text.Equals(idc.Name, StringComparison.OrdinalIgnoreCase));
                        if (has && !on) throw new TsqlException(544, "Cannot insert explicit value for identity column in table '" + ti.Name + "' when IDENTITY_INSERT is set to OFF.");
                    }
                    else if (!on && p + 1 < t.Count && (t[p + 1].Is("VALUES") || t[p + 1].Is("SELECT")))
                    {
                        var cl = new List<Tok> { new Tok(TK.Op, "(") };
                        foreach (var c in ti.Cols.Where(c => !c.Identity)) { if (cl.Count > 1) cl.Add(new Tok(TK.Op, ",")); cl.Add(new Tok(TK.QIdent, c.Name)); }
                        cl.Add(new Tok(TK.Op, ")"));
                        t.InsertRange(p + 1, cl);
                    }
                }
            }
            else if (cmd == CmdDelete && !t[p].Is("FROM")) t.Insert(p, new Tok(TK.Ident, "FROM"));
            if (cmd == CmdInsert) DropDefaults(t, p + 1);
            long n = NonQuery(Xlat.Translate(t, this));
            LastRowCount = n;
            Sink?.Done(cmd, n, !NoCount);
        }

        /// <summary>INSERT (cols) VALUES (..., DEFAULT, ...): SQLite has no DEFAULT value keyword, so the column is left out.</summary>
        static void DropDefaults(List<Tok> t, int p)
        {
            if (p >= t.Count || !t[p].IsOp("(")) return;
            int cc = Lexer.Close(t, p);
            if (cc + 2 >= t.Count || !t[cc + 1].Is("VALUES") || !t[cc + 2].IsOp("(")) return;
            int vc = Lexer.Close(t, cc + 2);
            if (vc + 1 < t.Count && t[vc + 1].IsOp(",")) return; // several rows
            var cols = Lexer.SplitComma(t, p + 1, cc); var vals = Lexer.SplitComma(t, cc + 3, vc);
            if (cols.Count != vals.Count || !vals.Any(v => v.Count == 1 && v[0].Is("DEFAULT"))) return;
            var nc = new List<Tok> { new Tok(TK.Op, "(") }; var nv = new List<Tok> { new Tok(TK.Op, "(") };
            for (int i = 0; i < cols.Count; i++)
            {
                if (vals[i].Count == 1 && vals[i][0].Is("DEFAULT")) continue;
                if (nc.Count > 1) { nc.Add(new Tok(TK.Op, ",")); nv.Add(new Tok(TK.Op, ",")); }
                nc.AddRange(cols[i]); nv.AddRange(vals[i]);
            }
            nc.Add(new Tok(TK.Op, ")")); nv.Add(new Tok(TK.Op, ")"));
            var rest = t.GetRange(vc + 1, t.Count - vc - 1);
            t.RemoveRange(p, t.Count - p);
            if (nc.Count == 2) { t.Add(new Tok(TK.Ident, "DEFAULT")); t.Add(new Tok(TK.Ident, "VALUES")); }
            else { t.AddRange(nc); t.Add(new Tok(TK.Ident, "VALUES")); t.AddRange(nv); }
            t.AddRange(rest);
        }

        void Set(List<Tok> t)
        {
            if (t.Count > 2 && t[1].Kind == TK.Var)
            {
                var op = t[2].Text;
                var expr = t.GetRange(3, t.Count - 3);
                if (op.Length == 2 && op[1] == '=')
                {
                    var e = new List<Tok> { t[1], new Tok(TK.Op, op.Substring(0, 1)), new Tok(TK.Op, "(") }; e.AddRange(expr); e.Add(new Tok(TK.Op, ")"));
                    expr = e;
                }
                UsedVar(t[1].Text);
                Assign(t[1].Text.Substring(1), Eval(expr));
                return;
            }
            if (t.Count > 2 && t[1].Is("NOCOUNT")) { NoCount = t[2].Is("ON"); return; }
            if (t.Count > 2 && t[1].Is("IDENTITY_INSERT"))
            {
                var tt = new List<Tok>(t); Xlat.StripHintsAndSchema(tt);
                string tbl = tt[2].Text;
                if (Cat.Table(tbl)?.IdentityCol == null) throw new TsqlException(8106, "Table '" + tbl + "' does not have the identity property. Cannot perform SET operation.");
                IdentityInsert = tt[3].Is("ON") ? Cat.Table(tbl).Name : null;
            }
            // other SET options (ANSI_NULLS, QUOTED_IDENTIFIER, DATEFORMAT, XACT_ABORT ...) have no effect here
        }

        void Declare(List<Tok> t)
        {
            foreach (var part in Lexer.SplitComma(t, 1, t.Count))
            {
                if (part.Count < 2 || part[0].Kind != TK.Var) throw new TsqlException(102, "Incorrect syntax near 'DECLARE'.");
                int i = 1; if (part[i].Is("AS")) i++;
                if (part[i].Is("TABLE") || part[i].Is("CURSOR")) throw new TsqlException(50000, "Table variables and cursors are not supported by the stand-in.");
                string a1 = null, a2 = null; string tn = part[i].Text; i++;
                if (i < part.Count && part[i].IsOp("("))
                {
                    a1 = part[i + 1].Text; if (part[i + 2].IsOp(",")) a2 = part[i + 3].Text;
                    i = Lexer.Close(part, i) + 1;
                }
                var ty = SqlType.Parse(tn, a1, a2);
                string name = part[0].Text.Substring(1);
                frame.Types[name] = ty; frame.Vals[name] = null;
                if (i < part.Count && part[i].IsOp("=")) Assign(name, Eval(part.GetRange(i + 1, part.Count - i - 1)));
            }
        }

        // ---- transactions ---------------------------------------------------------------------------------
        public void BeginTran(bool fromSql)
        {
            if (TranCount == 0) ExecRaw("BEGIN IMMEDIATE");
            TranCount++;
            if (TranCount == 1) Sink?.Tran(8);
        }

        public void CommitTran(bool fromSql)
        {
            if (TranCount == 0) throw new TsqlException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount--;
            if (TranCount == 0) { ExecRaw("COMMIT"); Sink?.Tran(10); }
        }

        public void RollbackTran(bool fromSql)
        {
            if (TranCount == 0) throw new TsqlException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0; ExecRaw("ROLLBACK"); Sink?.Tran(9);
        }

        // ---- scalar functions from the schema -------------------------------------------------------------
        public object CallUdf(FuncInfo f, object[] args)
        {
            var saved = frame; var savedSink = Sink;
            var fr = new Frame { InFunc = true };
            for (int i = 0; i < f.Params.Count; i++)
            {
                string n = f.Params[i].Key.TrimStart('@');
                fr.Types[n] = f.Params[i].Value;
                object a = i < args.Length ? args[i] : null;
                fr.Vals[n] = a == null || a is DBNull ? null : SqlType.ToStore(f.Params[i].Value.ToClr(a));
            }
            frame = fr; Sink = null;
            try
            {
                if (!udfBody.TryGetValue(f.Name, out var body)) udfBody[f.Name] = body = StmtParser.Parse(Lexer.Lex(f.Body));
                if (body.Count == 1 && body[0] is SimpleStmt s && s.T[0].Is("RETURN") && s.T.Count > 1)
                {
                    if (!udfSql.TryGetValue(f.Name, out var sql)) udfSql[f.Name] = sql = "SELECT " + Xlat.Translate(s.T.GetRange(1, s.T.Count - 1), this);
                    fr.Ret = Scalar(sql);
                }
                else foreach (var st in body) { Exec(st); if (fr.Returned) break; }
                return SqlType.ToStore(f.Returns.ToClr(fr.Ret));
            }
            finally { frame = saved; Sink = savedSink; }
        }
    }

    sealed class UseException : Exception { public Engine Next; public UseException(Engine e) { Next = e; } }
}
