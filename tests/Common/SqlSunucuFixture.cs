using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests.Common
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) once for the tests of the "SqlSunucu" collection; each
    /// new database is created by the stand-in from database/schema.sql on its first login.
    /// </summary>
    public sealed class SqlSunucuFixture : IDisposable
    {
        public const string Kullanici = "sa";
        public const string Sifre = "StandIn.1234";
        public static readonly string KokKlasor = KokBul();
        public int Port { get; }
        private readonly Process sunucu;
        private readonly string veriKlasoru;

        public SqlSunucuFixture()
        {
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            Port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            veriKlasoru = Path.Combine(Path.GetTempPath(), "sqlsunucu-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string dll = Path.Combine(KokKlasor, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
            string sema = Path.Combine(KokKlasor, "database", "schema.sql");
            sunucu = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {Port} --data \"{veriKlasoru}\" --schema \"{sema}\" --user {Kullanici} --password {Sifre}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            sunucu.OutputDataReceived += (s, e) => { };
            sunucu.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("[SqlServer] " + e.Data); };
            sunucu.BeginOutputReadLine();
            sunucu.BeginErrorReadLine();
            for (int i = 0; i < 300; i++)
            {
                try
                {
                    using (var istemci = new TcpClient()) { istemci.Connect(IPAddress.Loopback, Port); return; }
                }
                catch (SocketException)
                {
                    if (sunucu.HasExited) break;
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("SQL Server stand-in did not start: " + dll);
        }

        /// <summary>A new, empty database made from the schema script; returns its name.</summary>
        public string YeniVeritabani()
        {
            string ad = "TEST_" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var baglanti = new SqlConnection(BaglantiCumlesi(ad))) baglanti.Open();
            return ad;
        }

        public string BaglantiCumlesi(string veritabani)
        {
            return $"Server=127.0.0.1,{Port};Database={veritabani};User Id={Kullanici};Password={Sifre};Pooling=false";
        }

        /// <summary>Writes the [SQLCONN] section of klasor\Database.ini as the connection dialog saves it.</summary>
        public void DatabaseIniYaz(string klasor, string veritabani, string ekBolumler = "")
        {
            File.WriteAllText(Path.Combine(klasor, "Database.ini"),
                "[SQLCONN]\r\nServer=127.0.0.1," + Port + "\r\nDatabase=" + veritabani + "\r\nNTAuth=False\r\nDBUserName=" + Kullanici +
                "\r\nDBPassword=" + Sifre + "\r\n" + ekBolumler, Encoding.UTF8);
        }

        public void Dispose()
        {
            try
            {
                if (!sunucu.HasExited) sunucu.Kill();
                Directory.Delete(veriKlasoru, true);
            }
            catch (Exception)
            {
            }
        }

        private static string KokBul()
        {
            var klasor = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (klasor != null && !File.Exists(Path.Combine(klasor.FullName, "BraleVio.sln")))
                klasor = klasor.Parent;
            return klasor?.FullName;
        }
    }

    [CollectionDefinition("SqlSunucu")]
    public class SqlSunucuKoleksiyonu : ICollectionFixture<SqlSunucuFixture>
    {
    }
}
