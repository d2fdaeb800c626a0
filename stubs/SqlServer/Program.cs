// Stand-in of Microsoft SQL Server (not part of the product): listens on 127.0.0.1, accepts one SQL login and
// keeps each database in <data>/<name>.db (SQLite). A database that does not exist yet is created on first
// login from the T-SQL schema script given with --schema (batches separated by GO lines).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class Server
    {
        public string User = "sa", Password = "StandIn.1234", DataDir = "sqldata", Schema;
        readonly Dictionary<string, Catalog> catalogs = new Dictionary<string, Catalog>(StringComparer.OrdinalIgnoreCase);
        readonly object dbLock = new object();

        static int Main(string[] args)
        {
            var s = new Server(); int port = 14330; string create = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": s.DataDir = args[i + 1]; break;
                    case "--schema": s.Schema = args[i + 1]; break;
                    case "--user": s.User = args[i + 1]; break;
                    case "--password": s.Password = args[i + 1]; break;
                    case "--create": create = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            if (args.Length % 2 == 1) { Console.Error.WriteLine("usage: --port N --data DIR [--schema FILE] [--user U] [--password P] [--create DB]"); return 2; }
            Directory.CreateDirectory(s.DataDir);
            if (create != null)
            {
                try { s.OpenDatabase(create).Dispose(); Console.WriteLine("database " + create + " is ready in " + s.DataDir); return 0; }
                catch (Exception ex) { Console.Error.WriteLine(ex.Message); return 1; }
            }
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + port + " (data " + Path.GetFullPath(s.DataDir) + ", login " + s.User + ")");
            while (true)
            {
                var c = l.AcceptTcpClient();
                c.NoDelay = true;
                new Thread(() => new TdsSession(c.GetStream(), s).Run()) { IsBackground = true }.Start();
            }
        }

        /// <summary>Opens (and if needed creates from the schema script) the database with this name.</summary>
        public Engine OpenDatabase(string name)
        {
            if (!Regex.IsMatch(name, @"^[\p{L}\p{N}_\-\. ]+$") || name.Contains(".."))
                throw new TsqlException(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.", 11);
            lock (dbLock)
            {
                var path = Directory.GetFiles(DataDir, "*.db").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase))
                    ?? Path.Combine(DataDir, name + ".db");
                if (!File.Exists(path)) Create(path, name);
                if (!catalogs.TryGetValue(path, out var cat))
                {
                    using (var c = new SqliteConnection("Data Source=" + path + ";Pooling=False")) { c.Open(); cat = Catalog.Load(c); }
                    catalogs[path] = cat;
                }
                return new Engine(path, Path.GetFileNameWithoutExtension(path), cat);
            }
        }

        void Create(string path, string name)
        {
            bool system = new[] { "master", "tempdb", "model", "msdb" }.Contains(name, StringComparer.OrdinalIgnoreCase);
            Catalog cat;
            using (var c = new SqliteConnection("Data Source=" + path + ";Pooling=False")) { c.Open(); cat = Catalog.Load(c); }
            if (system || Schema == null) { catalogs[path] = cat; return; }
            var e = new Engine(path, name, cat);
            var batches = Regex.Split(File.ReadAllText(Schema), @"^\s*GO\s*(?:\d+\s*)?(?:--[^\n]*)?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            int n = 0;
            try
            {
                e.ExecRaw("BEGIN IMMEDIATE");
                foreach (var b in batches)
                {
                    n++;
                    if (string.IsNullOrWhiteSpace(b)) continue;
                    e.SetParams(null, null);
                    try { e.ExecBatch(b); }
                    catch (Exception ex) { throw new Exception("schema " + Schema + ", batch " + n + ": " + ex.Message + "\n" + b.Trim()); }
                }
                e.ExecRaw("COMMIT");
                e.Dispose();
                catalogs[path] = cat;
                Console.WriteLine("created database " + name + " from " + Schema);
            }
            catch
            {
                e.Dispose();
                SqliteConnection.ClearAllPools();
                foreach (var f in new[] { path, path + "-wal", path + "-shm" }) if (File.Exists(f)) File.Delete(f);
                throw;
            }
        }
    }
}
