// Stand-in of Microsoft SQL Server (not part of the product): the T-SQL catalog kept beside the SQLite tables
// (declared column types, identity columns, key/index names, scalar functions, full-text columns).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class ColInfo { public string Name; public SqlType Type; public bool Identity; }

    sealed class TableInfo
    {
        public string Name; public bool IsView;
        public List<ColInfo> Cols = new List<ColInfo>();
        public ColInfo Col(string n) => Cols.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
        public ColInfo IdentityCol => Cols.FirstOrDefault(c => c.Identity);
    }

    sealed class IndexInfo { public string Table, Name, Kind, Cols; } // Kind: PK, UQ (constraints), IX (unique index)

    sealed class FuncInfo
    {
        public string Name; public List<KeyValuePair<string, SqlType>> Params = new List<KeyValuePair<string, SqlType>>();
        public SqlType Returns; public string Body; // T-SQL text of the statements between BEGIN and END
    }

    sealed class Catalog
    {
        public readonly Dictionary<string, TableInfo> Tables = new Dictionary<string, TableInfo>(StringComparer.OrdinalIgnoreCase);
        public readonly List<IndexInfo> Indexes = new List<IndexInfo>();
        public readonly Dictionary<string, FuncInfo> Funcs = new Dictionary<string, FuncInfo>(StringComparer.OrdinalIgnoreCase);

        public const string Setup =
            "CREATE TABLE IF NOT EXISTS __tsql_columns(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, ord INT, type TEXT, ident INT, isview INT, PRIMARY KEY(tbl, col));" +
            "CREATE TABLE IF NOT EXISTS __tsql_indexes(tbl TEXT COLLATE NOCASE, name TEXT COLLATE NOCASE, kind TEXT, cols TEXT);" +
            "CREATE TABLE IF NOT EXISTS __tsql_functions(name TEXT COLLATE NOCASE PRIMARY KEY, params TEXT, returns TEXT, body TEXT);";

        public static Catalog Load(SqliteConnection c)
        {
            var cat = new Catalog();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = Setup; cmd.ExecuteNonQuery();
                cmd.CommandText = "SELECT tbl, col, type, ident, isview FROM __tsql_columns ORDER BY tbl, ord";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        if (!cat.Tables.TryGetValue(r.GetString(0), out var t)) cat.Tables[r.GetString(0)] = t = new TableInfo { Name = r.GetString(0), IsView = r.GetInt64(4) != 0 };
                        t.Cols.Add(new ColInfo { Name = r.GetString(1), Type = ParseType(r.GetString(2)), Identity = r.GetInt64(3) != 0 });
                    }
                cmd.CommandText = "SELECT tbl, name, kind, cols FROM __tsql_indexes";
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) cat.Indexes.Add(new IndexInfo { Table = r.GetString(0), Name = r.GetString(1), Kind = r.GetString(2), Cols = r.GetString(3) });
                cmd.CommandText = "SELECT name, params, returns, body FROM __tsql_functions";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var f = new FuncInfo { Name = r.GetString(0), Returns = ParseType(r.GetString(2)), Body = r.GetString(3) };
                        foreach (var p in r.GetString(1).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            int sp = p.IndexOf(' ');
                            f.Params.Add(new KeyValuePair<string, SqlType>(p.Substring(0, sp), ParseType(p.Substring(sp + 1))));
                        }
                        cat.Funcs[f.Name] = f;
                    }
            }
            return cat;
        }

        public static SqlType ParseType(string s)
        {
            var toks = Lexer.Lex(s);
            string a1 = null, a2 = null;
            if (toks.Count > 2 && toks[1].IsOp("(")) { a1 = toks[2].Text; if (toks.Count > 4 && toks[3].IsOp(",")) a2 = toks[4].Text; }
            return SqlType.Parse(toks[0].Text, a1, a2);
        }

        public void SaveTable(Engine e, TableInfo t)
        {
            e.ExecRaw("DELETE FROM __tsql_columns WHERE tbl=" + Tok.Lit(t.Name));
            for (int i = 0; i < t.Cols.Count; i++)
                e.ExecRaw("INSERT INTO __tsql_columns VALUES(" + Tok.Lit(t.Name) + "," + Tok.Lit(t.Cols[i].Name) + "," + i + "," + Tok.Lit(t.Cols[i].Type.ToString()) + "," + (t.Cols[i].Identity ? 1 : 0) + "," + (t.IsView ? 1 : 0) + ")");
            lock (this) Tables[t.Name] = t;
        }

        public void DropTable(Engine e, string name)
        {
            e.ExecRaw("DELETE FROM __tsql_columns WHERE tbl=" + Tok.Lit(name));
            e.ExecRaw("DELETE FROM __tsql_indexes WHERE tbl=" + Tok.Lit(name));
            lock (this) { Tables.Remove(name); Indexes.RemoveAll(i => i.Table.Equals(name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void SaveIndex(Engine e, IndexInfo ix)
        {
            e.ExecRaw("INSERT INTO __tsql_indexes VALUES(" + Tok.Lit(ix.Table) + "," + Tok.Lit(ix.Name) + "," + Tok.Lit(ix.Kind) + "," + Tok.Lit(ix.Cols) + ")");
            lock (this) Indexes.Add(ix);
        }

        public void SaveFunc(Engine e, FuncInfo f)
        {
            string ps = string.Join(";", f.Params.Select(p => p.Key + " " + p.Value));
            e.ExecRaw("INSERT OR REPLACE INTO __tsql_functions VALUES(" + Tok.Lit(f.Name) + "," + Tok.Lit(ps) + "," + Tok.Lit(f.Returns.ToString()) + "," + Tok.Lit(f.Body) + ")");
            lock (this) Funcs[f.Name] = f;
        }

        public void DropFunc(Engine e, string name)
        {
            e.ExecRaw("DELETE FROM __tsql_functions WHERE name=" + Tok.Lit(name));
            lock (this) Funcs.Remove(name);
        }

        public TableInfo Table(string n) { lock (this) return n != null && Tables.TryGetValue(n, out var t) ? t : null; }
        public FuncInfo Func(string n) { lock (this) return n != null && Funcs.TryGetValue(n, out var f) ? f : null; }
    }
}
