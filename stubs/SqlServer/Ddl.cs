// Stand-in of Microsoft SQL Server (not part of the product): T-SQL DDL (tables, indexes, views, scalar
// functions, full-text objects) carried out on SQLite, with the declared T-SQL types kept in the catalog.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    static class Ddl
    {
        public static void Run(Engine e, List<Tok> src)
        {
            var t = new List<Tok>(src);
            int i = 1;
            if (t[0].Is("CREATE") && t[1].Is("OR") && t[2].Is("ALTER")) { t.RemoveRange(1, 2); Drop(e, t[1].Text, ObjName(t, 2), true); }
            string w = t[i].Text.ToUpperInvariant();
            if (t[0].Is("CREATE"))
            {
                switch (w)
                {
                    case "TABLE": CreateTable(e, t); return;
                    case "UNIQUE": case "INDEX": case "CLUSTERED": case "NONCLUSTERED": CreateIndex(e, t); return;
                    case "VIEW": CreateView(e, t); return;
                    case "FUNCTION": CreateFunction(e, t); return;
                    case "FULLTEXT": case "SCHEMA": case "STATISTICS": case "DATABASE": case "LOGIN": case "USER": case "ROLE": return; // nothing to do here
                    default: throw new TsqlException(50000, "CREATE " + w + " is not supported by the stand-in.");
                }
            }
            if (t[0].Is("ALTER"))
            {
                if (w == "TABLE") { AlterTable(e, t); return; }
                if (w == "FULLTEXT" || w == "DATABASE" || w == "INDEX" || w == "AUTHORIZATION") return;
                if (w == "VIEW" || w == "FUNCTION") { Drop(e, w, ObjName(t, 2), true); t[0] = new Tok(TK.Ident, "CREATE"); Run(e, t); return; }
                throw new TsqlException(50000, "ALTER " + w + " is not supported by the stand-in.");
            }
            if (t[0].Is("TRUNCATE"))
            {
                string tb = ObjName(t, 2);
                e.NonQuery("DELETE FROM " + Tok.Quote(tb));
                e.ExecRaw("DELETE FROM sqlite_sequence WHERE name=" + Tok.Lit(tb));
                return;
            }
            // DROP TABLE|VIEW|FUNCTION|INDEX [IF EXISTS] name[, name]
            int p = 2; bool ifExists = false;
            if (t.Count > 3 && t[2].Is("IF") && t[3].Is("EXISTS")) { ifExists = true; p = 4; }
            if (w == "FULLTEXT" || w == "STATISTICS" || w == "SCHEMA" || w == "DATABASE") return;
            if (w == "INDEX")
            {
                // DROP INDEX name ON table | table.name
                string ix, tb;
                var tt = new List<Tok>(t); Xlat.StripHintsAndSchema(tt);
                if (p + 2 < tt.Count && tt[p + 1].IsOp(".")) { tb = tt[p].Text; ix = tt[p + 2].Text; }
                else { ix = tt[p].Text; tb = tt.Count > p + 2 ? tt[p + 2].Text : ""; }
                e.ExecRaw("DROP INDEX " + (ifExists ? "IF EXISTS " : "") + Tok.Quote(tb + "__" + ix));
                e.ExecRaw("DELETE FROM __tsql_indexes WHERE tbl=" + Tok.Lit(tb) + " AND name=" + Tok.Lit(ix));
                lock (e.Cat) e.Cat.Indexes.RemoveAll(x => x.Table.Equals(tb, StringComparison.OrdinalIgnoreCase) && x.Name.Equals(ix, StringComparison.OrdinalIgnoreCase));
                return;
            }
            var rest = new List<Tok>(t.GetRange(p, t.Count - p)); Xlat.StripHintsAndSchema(rest);
            foreach (var n in Lexer.SplitComma(rest, 0, rest.Count)) Drop(e, w, n[n.Count - 1].Text, ifExists);
        }

        static string ObjName(List<Tok> t, int p)
        {
            var tt = t.GetRange(p, Math.Min(5, t.Count - p)); Xlat.StripHintsAndSchema(tt);
            return tt[0].Text;
        }

        static void Drop(Engine e, string what, string name, bool ifExists)
        {
            what = what.ToUpperInvariant();
            if (what == "FUNCTION" || what == "PROCEDURE" || what == "PROC")
            {
                if (e.Cat.Func(name) == null) { if (ifExists) return; throw new TsqlException(3701, "Cannot drop the function '" + name + "', because it does not exist or you do not have permission."); }
                e.Cat.DropFunc(e, name); return;
            }
            var ti = e.Cat.Table(name);
            if (ti == null) { if (ifExists) return; throw new TsqlException(3701, "Cannot drop the " + what.ToLowerInvariant() + " '" + name + "', because it does not exist or you do not have permission."); }
            e.ExecRaw("DROP " + (ti.IsView ? "VIEW " : "TABLE ") + Tok.Quote(ti.Name));
            e.Cat.DropTable(e, ti.Name);
        }

        static void Skip(List<Tok> t, ref int i, params string[] words)
        {
            for (bool more = true; more && i < t.Count;)
            {
                more = false;
                foreach (var w in words) if (t[i].Is(w)) { i++; more = true; break; }
            }
        }

        /// <summary>Reads a type at t[i]: name [ (a [, b]) ]</summary>
        static SqlType ReadType(List<Tok> t, ref int i)
        {
            string name = t[i].Text; i++;
            if (t[i - 1].Text.Equals("national", StringComparison.OrdinalIgnoreCase) || (i < t.Count && t[i].Is("VARYING"))) { name = "nvarchar"; Skip(t, ref i, "CHARACTER", "CHAR", "VARYING"); }
            if (name.Equals("double", StringComparison.OrdinalIgnoreCase) && i < t.Count && t[i].Is("PRECISION")) i++;
            string a1 = null, a2 = null;
            if (i < t.Count && t[i].IsOp("("))
            {
                int c = Lexer.Close(t, i);
                a1 = t[i + 1].Text; if (i + 3 < c && t[i + 2].IsOp(",")) a2 = t[i + 3].Text;
                i = c + 1;
            }
            return SqlType.Parse(name, a1, a2);
        }

        static List<string> ColList(List<Tok> t, ref int i)
        {
            int c = Lexer.Close(t, i);
            var cols = new List<string>();
            for (int k = i + 1; k < c; k++) if (t[k].IsName && !t[k].Is("ASC") && !t[k].Is("DESC")) cols.Add(t[k].Text);
            i = c + 1;
            return cols;
        }

        /// <summary>Skips WITH (...), ON [filegroup], TEXTIMAGE_ON ..., INCLUDE (...) clauses.</summary>
        static void SkipOptions(List<Tok> t, ref int i, int end)
        {
            while (i < end)
            {
                if (t[i].Is("WITH") && i + 1 < end && t[i + 1].IsOp("(")) { i = Lexer.Close(t, i + 1) + 1; continue; }
                if ((t[i].Is("ON") || t[i].Is("TEXTIMAGE_ON") || t[i].Is("FILESTREAM_ON")) && i + 1 < end) { i += 2; if (i < end && t[i].IsOp("(")) i = Lexer.Close(t, i) + 1; continue; }
                if (t[i].Is("INCLUDE") && i + 1 < end && t[i + 1].IsOp("(")) { i = Lexer.Close(t, i + 1) + 1; continue; }
                if (t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED") || t[i].Is("ASC") || t[i].Is("DESC")) { i++; continue; }
                break;
            }
        }

        static void CreateTable(Engine e, List<Tok> src)
        {
            var t = new List<Tok>(src); Xlat.StripHintsAndSchema(t);
            string name = t[2].Text;
            if (name.StartsWith("#")) throw new TsqlException(50000, "Temporary tables are not supported by the stand-in.");
            if (e.Cat.Table(name) != null) throw new TsqlException(2714, "There is already an object named '" + name + "' in the database.");
            int open = 3;
            if (!t[open].IsOp("(")) throw new TsqlException(102, "Incorrect syntax near '" + t[open].Text + "'.");
            int close = Lexer.Close(t, open);
            var ti = new TableInfo { Name = name };
            var defs = new List<string>(); var cons = new List<string>(); var idx = new List<IndexInfo>();
            var colSql = new Dictionary<string, StringBuilder>(StringComparer.OrdinalIgnoreCase);
            List<string> pk = null; string pkName = null;
            var notNull = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var d in Lexer.SplitComma(t, open + 1, close))
            {
                if (d.Count == 0) continue;
                int i = 0; string cname = null;
                if (d[0].Is("CONSTRAINT")) { cname = d[1].Text; i = 2; }
                if (d[i].Is("PRIMARY") || d[i].Is("UNIQUE") || d[i].Is("FOREIGN") || d[i].Is("CHECK") || d[i].Is("INDEX") || (d[i].Is("CONSTRAINT")))
                {
                    TableConstraint(e, d, i, cname, name, ref pk, ref pkName, cons, idx);
                    continue;
                }
                // column
                var col = new ColInfo { Name = d[0].Text };
                i = 1;
                var sb = new StringBuilder(Tok.Quote(col.Name) + " ");
                if (d.Count > 1 && d[1].Is("AS"))
                {
                    // computed column
                    var expr = d.GetRange(2, d.Count - 2).TakeWhile(x => !x.Is("PERSISTED")).ToList();
                    col.Type = Xlat.Infer(expr, new Scope { Sources = { new Source { Table = name, Alias = name } } }, e) ?? SqlType.NVarChar;
                    sb.Append("GENERATED ALWAYS AS (" + Xlat.Translate(expr, e) + ") VIRTUAL");
                    ti.Cols.Add(col); defs.Add(sb.ToString()); continue;
                }
                col.Type = ReadType(d, ref i);
                string decl = col.Type.SqliteDecl; var extra = new StringBuilder();
                while (i < d.Count)
                {
                    var x = d[i];
                    if (x.Is("IDENTITY"))
                    {
                        col.Identity = true; i++;
                        if (i < d.Count && d[i].IsOp("("))
                        {
                            long seed = long.Parse(d[i + 1].Text);
                            if (seed != 1) e.ExecRaw("INSERT INTO sqlite_sequence(name, seq) SELECT " + Tok.Lit(name) + "," + (seed - 1) + " WHERE 1");
                            i = Lexer.Close(d, i) + 1;
                        }
                        continue;
                    }
                    if (x.Is("NOT") && i + 1 < d.Count && d[i + 1].Is("NULL")) { notNull.Add(col.Name); i += 2; continue; }
                    if (x.Is("NOT") && i + 1 < d.Count && d[i + 1].Is("FOR")) { i += 3; continue; } // NOT FOR REPLICATION
                    if (x.Is("NULL")) { i++; continue; }
                    if (x.Is("CONSTRAINT")) { cname = d[i + 1].Text; i += 2; continue; }
                    if (x.Is("DEFAULT"))
                    {
                        i++;
                        int s = i;
                        if (d[i].IsOp("(")) i = Lexer.Close(d, i) + 1;
                        else { if (d[i].IsOp("-") || d[i].IsOp("+")) i++; i++; if (i < d.Count && d[i].IsOp("(")) i = Lexer.Close(d, i) + 1; }
                        extra.Append(" DEFAULT (" + Xlat.Translate(d.GetRange(s, i - s), e) + ")");
                        cname = null; continue;
                    }
                    if (x.Is("PRIMARY"))
                    {
                        i += 2; pk = new List<string> { col.Name }; pkName = cname ?? "PK__" + name; cname = null;
                        SkipOptions(d, ref i, d.Count); continue;
                    }
                    if (x.Is("UNIQUE"))
                    {
                        i++;
                        string un = cname ?? "UQ__" + name + "__" + col.Name; cname = null;
                        cons.Add("CONSTRAINT " + Tok.Quote(un) + " UNIQUE (" + Tok.Quote(col.Name) + ")");
                        idx.Add(new IndexInfo { Table = name, Name = un, Kind = "UQ", Cols = col.Name.ToLowerInvariant() });
                        SkipOptions(d, ref i, d.Count); continue;
                    }
                    if (x.Is("REFERENCES") || x.Is("FOREIGN"))
                    {
                        i++; if (d[i - 1].Is("FOREIGN")) i++;
                        i++; // table
                        while (i + 1 < d.Count && d[i].IsOp(".")) i += 2;
                        if (i < d.Count && d[i].IsOp("(")) i = Lexer.Close(d, i) + 1;
                        while (i + 1 < d.Count && d[i].Is("ON")) { i += 2; if (d[i].Is("NO") || d[i].Is("SET")) i++; i++; }
                        cname = null; continue;
                    }
                    if (x.Is("CHECK"))
                    {
                        int c = Lexer.Close(d, i + 1);
                        string chk = cname ?? "CK__" + name + "__" + col.Name;
                        extra.Append(" CONSTRAINT " + Tok.Quote(chk) + " CHECK " + Xlat.Translate(d.GetRange(i + 1, c - i), e));
                        i = c + 1; cname = null; continue;
                    }
                    if (x.Is("COLLATE")) { i += 2; continue; }
                    if (x.Is("ROWGUIDCOL") || x.Is("SPARSE") || x.Is("FILESTREAM") || x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("PERSISTED")) { i++; continue; }
                    if (x.Is("WITH") || x.Is("ON")) { SkipOptions(d, ref i, d.Count); continue; }
                    throw new TsqlException(102, "Incorrect syntax near '" + x.Text + "'.");
                }
                if (col.Identity) decl = "INTEGER PRIMARY KEY AUTOINCREMENT";
                sb.Append(decl).Append(extra);
                if (col.Type.IsText && col.Type.Len > 0)
                    sb.Append(" CONSTRAINT " + Tok.Quote("__len_" + col.Name) + " CHECK (length(" + Tok.Quote(col.Name) + ") <= " + col.Type.Len + ")");
                if (col.Type.Kind == ST.VarBinary && col.Type.Len > 0)
                    sb.Append(" CONSTRAINT " + Tok.Quote("__len_" + col.Name) + " CHECK (length(" + Tok.Quote(col.Name) + ") <= " + col.Type.Len + ")");
                colSql[col.Name] = sb;
                ti.Cols.Add(col); defs.Add(col.Name);
            }
            var idCol = ti.IdentityCol;
            if (pk != null)
            {
                idx.Add(new IndexInfo { Table = name, Name = pkName, Kind = "PK", Cols = string.Join(",", pk.Select(c => c.ToLowerInvariant())) });
                foreach (var c in pk) notNull.Add(c);
                bool pkIsIdentity = idCol != null && pk.Count == 1 && pk[0].Equals(idCol.Name, StringComparison.OrdinalIgnoreCase);
                if (!pkIsIdentity)
                    cons.Insert(0, "CONSTRAINT " + Tok.Quote(pkName) + (idCol != null ? " UNIQUE (" : " PRIMARY KEY (") + string.Join(", ", pk.Select(Tok.Quote)) + ")");
            }
            var all = new List<string>();
            foreach (var d in defs)
            {
                if (!colSql.TryGetValue(d, out var sb)) { continue; }
                if (notNull.Contains(d) && !(idCol != null && idCol.Name.Equals(d, StringComparison.OrdinalIgnoreCase))) sb.Append(" NOT NULL");
                all.Add(sb.ToString());
            }
            foreach (var d in defs.Where(x => x.StartsWith("\""))) all.Add(d); // computed columns
            all.AddRange(cons.Where(x => x[0] != '\u0001'));
            e.ExecRaw("CREATE TABLE " + Tok.Quote(name) + " (\n  " + string.Join(",\n  ", all) + "\n)");
            foreach (var x in cons.Where(x => x[0] == '\u0001')) e.ExecRaw(x.Substring(1));
            e.Cat.SaveTable(e, ti);
            foreach (var ix in idx) e.Cat.SaveIndex(e, ix);
        }

        static void TableConstraint(Engine e, List<Tok> d, int i, string cname, string table, ref List<string> pk, ref string pkName, List<string> cons, List<IndexInfo> idx)
        {
            if (d[i].Is("PRIMARY"))
            {
                i += 2; SkipOptions(d, ref i, d.Count);
                pk = ColList(d, ref i); pkName = cname ?? "PK__" + table;
                return;
            }
            if (d[i].Is("UNIQUE"))
            {
                i++; SkipOptions(d, ref i, d.Count);
                var cols = ColList(d, ref i);
                string un = cname ?? "UQ__" + table + "__" + string.Join("_", cols);
                cons.Add("CONSTRAINT " + Tok.Quote(un) + " UNIQUE (" + string.Join(", ", cols.Select(Tok.Quote)) + ")");
                idx.Add(new IndexInfo { Table = table, Name = un, Kind = "UQ", Cols = string.Join(",", cols.Select(c => c.ToLowerInvariant())) });
                return;
            }
            if (d[i].Is("CHECK"))
            {
                int c = Lexer.Close(d, i + 1);
                cons.Add("CONSTRAINT " + Tok.Quote(cname ?? "CK__" + table + "_" + cons.Count) + " CHECK " + Xlat.Translate(d.GetRange(i + 1, c - i), e));
                return;
            }
            // FOREIGN KEY and inline INDEX: foreign keys are not enforced by the stand-in
            if (d[i].Is("INDEX"))
            {
                bool uq = d[i + 2].Is("UNIQUE");
                int k = i + 2; Skip(d, ref k, "UNIQUE", "CLUSTERED", "NONCLUSTERED");
                var cols = ColList(d, ref k);
                var ix = d[i + 1].Text;
                cons.Add("\u0001CREATE " + (uq ? "UNIQUE " : "") + "INDEX " + Tok.Quote(table + "__" + ix) + " ON " + Tok.Quote(table) + " (" + string.Join(", ", cols.Select(Tok.Quote)) + ")");
                if (uq) idx.Add(new IndexInfo { Table = table, Name = ix, Kind = "IX", Cols = string.Join(",", cols.Select(c => c.ToLowerInvariant())) });
            }
        }

        static void CreateIndex(Engine e, List<Tok> src)
        {
            var t = new List<Tok>(src); Xlat.StripHintsAndSchema(t);
            int i = 1; bool unique = false;
            while (!t[i].Is("INDEX")) { if (t[i].Is("UNIQUE")) unique = true; i++; }
            string ix = t[i + 1].Text;
            if (!t[i + 2].Is("ON")) throw new TsqlException(102, "Incorrect syntax near '" + t[i + 2].Text + "'.");
            string tb = t[i + 3].Text;
            var ti = e.Cat.Table(tb) ?? throw new TsqlException(1088, "Cannot find the object \"" + tb + "\" because it does not exist or you do not have permissions.");
            i += 4;
            var cols = ColList(t, ref i);
            string where = "";
            SkipOptions(t, ref i, t.Count);
            if (i < t.Count && t[i].Is("WHERE"))
            {
                int s = i + 1; i++;
                while (i < t.Count && !t[i].Is("WITH") && !t[i].Is("ON") && !t[i].IsOp(";")) i++;
                where = " WHERE " + Xlat.Translate(t.GetRange(s, i - s), e);
            }
            e.ExecRaw("CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Tok.Quote(ti.Name + "__" + ix) + " ON " + Tok.Quote(ti.Name) + " (" + string.Join(", ", cols.Select(Tok.Quote)) + ")" + where);
            if (unique) e.Cat.SaveIndex(e, new IndexInfo { Table = ti.Name, Name = ix, Kind = "IX", Cols = string.Join(",", cols.Select(c => c.ToLowerInvariant())) });
        }

        static void CreateView(Engine e, List<Tok> src)
        {
            var t = new List<Tok>(src); Xlat.StripHintsAndSchema(t);
            string name = t[2].Text;
            int i = 3;
            List<string> colNames = null;
            if (t[i].IsOp("(")) colNames = ColList(t, ref i);
            SkipOptions(t, ref i, t.Count);
            if (t[i].Is("WITH")) i += 2;
            if (!t[i].Is("AS")) throw new TsqlException(102, "Incorrect syntax near '" + t[i].Text + "'.");
            i++;
            int end = t.Count;
            while (end > i && t[end - 1].IsOp(";")) end--;
            if (end - 3 > i && t[end - 3].Is("WITH") && t[end - 2].Is("CHECK")) end -= 3;
            var body = t.GetRange(i, end - i);
            string sql = Xlat.Translate(body, e);
            e.ExecRaw("CREATE VIEW " + Tok.Quote(name) + (colNames != null ? " (" + string.Join(", ", colNames.Select(Tok.Quote)) + ")" : "") + " AS " + sql);
            var si = Xlat.Analyse(body, 0, null);
            var ti = new TableInfo { Name = name, IsView = true };
            var rows = e.Query("SELECT * FROM " + Tok.Quote(name) + " LIMIT 0", out var names, out var origin);
            for (int c = 0; c < names.Length; c++)
            {
                SqlType ty = null;
                var item = si.Items.FirstOrDefault(x => !x.Star && string.Equals(x.Name, names[c], StringComparison.OrdinalIgnoreCase));
                if (colNames != null && c < si.Items.Count) item = si.Items[c];
                if (origin[c] != null && (item == null || item.Expr.All(x => x.IsName || x.IsOp(".")))) ty = e.Cat.Table(origin[c][0])?.Col(origin[c][1])?.Type;
                if (ty == null && item != null) ty = Xlat.InferItem(si, item, e);
                ti.Cols.Add(new ColInfo { Name = names[c], Type = ty ?? SqlType.NVarChar });
            }
            e.Cat.SaveTable(e, ti);
        }

        static void CreateFunction(Engine e, List<Tok> src)
        {
            var t = new List<Tok>(src); Xlat.StripHintsAndSchema(t);
            string name = t[2].Text;
            if (e.Cat.Func(name) != null) throw new TsqlException(2714, "There is already an object named '" + name + "' in the database.");
            int i = 3;
            if (!t[i].IsOp("(")) throw new TsqlException(102, "Incorrect syntax near '" + t[i].Text + "'.");
            int c = Lexer.Close(t, i);
            var f = new FuncInfo { Name = name };
            foreach (var p in Lexer.SplitComma(t, i + 1, c))
            {
                int k = 1; if (p[k].Is("AS")) k++;
                f.Params.Add(new KeyValuePair<string, SqlType>(p[0].Text, ReadType(p, ref k)));
            }
            i = c + 1;
            if (!t[i].Is("RETURNS")) throw new TsqlException(102, "Incorrect syntax near '" + t[i].Text + "'.");
            i++;
            if (t[i].Is("TABLE") || t[i].Kind == TK.Var) throw new TsqlException(50000, "Table-valued functions are not supported by the stand-in.");
            f.Returns = ReadType(t, ref i);
            if (t[i].Is("WITH")) { i++; while (t[i].IsName && !t[i].Is("AS") && !t[i].Is("BEGIN")) { i++; if (t[i].IsOp(",")) i++; } }
            if (t[i].Is("AS")) i++;
            int end = t.Count;
            while (end > i && t[end - 1].IsOp(";")) end--;
            List<Tok> body;
            if (t[i].Is("BEGIN") && t[end - 1].Is("END")) body = t.GetRange(i + 1, end - i - 2);
            else body = t.GetRange(i, end - i);
            f.Body = Lexer.JoinTSql(body);
            StmtParser.Parse(Lexer.Lex(f.Body)); // syntax check
            e.Cat.SaveFunc(e, f);
            Functions.RegisterUdf(e, f);
        }

        static void AlterTable(Engine e, List<Tok> src)
        {
            var t = new List<Tok>(src); Xlat.StripHintsAndSchema(t);
            var ti = e.Cat.Table(t[2].Text) ?? throw new TsqlException(4902, "Cannot find the object \"" + t[2].Text + "\" because it does not exist or you do not have permissions.");
            int i = 3;
            if (t[i].Is("WITH")) i += 2; // WITH CHECK / NOCHECK
            if (t[i].Is("CHECK") || t[i].Is("NOCHECK")) return; // CHECK CONSTRAINT ...
            if (t[i].Is("ADD"))
            {
                i++;
                foreach (var d in Lexer.SplitComma(t, i, t.Count))
                {
                    int k = 0; string cname = null;
                    if (d[0].Is("CONSTRAINT")) { cname = d[1].Text; k = 2; }
                    if (d[k].Is("FOREIGN") || d[k].Is("CHECK")) continue; // not enforced
                    if (d[k].Is("DEFAULT"))
                    {
                        // ADD [CONSTRAINT x] DEFAULT (v) FOR col: SQLite cannot change a column default in place
                        throw new TsqlException(50000, "ALTER TABLE ... ADD DEFAULT ... FOR is not supported by the stand-in; put the DEFAULT in CREATE TABLE.");
                    }
                    if (d[k].Is("PRIMARY") || d[k].Is("UNIQUE"))
                    {
                        bool prim = d[k].Is("PRIMARY");
                        k += prim ? 2 : 1; SkipOptions(d, ref k, d.Count);
                        var cols = ColList(d, ref k);
                        string ix = cname ?? (prim ? "PK__" : "UQ__") + ti.Name;
                        e.ExecRaw("CREATE UNIQUE INDEX " + Tok.Quote(ti.Name + "__" + ix) + " ON " + Tok.Quote(ti.Name) + " (" + string.Join(", ", cols.Select(Tok.Quote)) + ")");
                        e.Cat.SaveIndex(e, new IndexInfo { Table = ti.Name, Name = ix, Kind = prim ? "PK" : "UQ", Cols = string.Join(",", cols.Select(c => c.ToLowerInvariant())) });
                        continue;
                    }
                    // new column
                    var col = new ColInfo { Name = d[0].Text };
                    int j = 1;
                    col.Type = ReadType(d, ref j);
                    var rest = d.GetRange(j, d.Count - j);
                    var sb = new StringBuilder("ALTER TABLE " + Tok.Quote(ti.Name) + " ADD COLUMN " + Tok.Quote(col.Name) + " " + col.Type.SqliteDecl);
                    for (int r = 0; r < rest.Count; r++)
                    {
                        if (rest[r].Is("DEFAULT"))
                        {
                            int s = r + 1, en = s;
                            if (rest[s].IsOp("(")) en = Lexer.Close(rest, s) + 1; else en = s + 1;
                            sb.Append(" DEFAULT (" + Xlat.Translate(rest.GetRange(s, en - s), e) + ")");
                        }
                        if (rest[r].Is("NOT") && r + 1 < rest.Count && rest[r + 1].Is("NULL")) sb.Append(" NOT NULL");
                    }
                    e.ExecRaw(sb.ToString());
                    ti.Cols.Add(col);
                    e.Cat.SaveTable(e, ti);
                }
                return;
            }
            if (t[i].Is("DROP"))
            {
                i++;
                if (t[i].Is("CONSTRAINT")) return;
                if (t[i].Is("COLUMN")) i++;
                e.ExecRaw("ALTER TABLE " + Tok.Quote(ti.Name) + " DROP COLUMN " + Tok.Quote(t[i].Text));
                ti.Cols.RemoveAll(c => c.Name.Equals(t[i].Text, StringComparison.OrdinalIgnoreCase));
                e.Cat.SaveTable(e, ti);
                return;
            }
            throw new TsqlException(50000, "This ALTER TABLE form is not supported by the stand-in.");
        }
    }
}
