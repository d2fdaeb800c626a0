using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using MikroServis;
using Tests.Common;
using MyMikroEsitleyici;
using Xunit;

namespace Tests.Mikro
{
    /// <summary>
    /// 004's synchronisation through its main form, against the SQL Server stand-in and the
    /// back-office stand-in (stubs/MikroServis) started on a free port with a copy of its data.
    /// </summary>
    [Collection("SqlSunucu")]
    public class MikroEsitleyiciTests : IDisposable
    {
        private readonly SqlSunucuFixture _sql;
        private readonly string _veriDosyasi;
        private readonly MikroServisSunucu _servis;
        private readonly string _veritabani;

        public MikroEsitleyiciTests(SqlSunucuFixture sql)
        {
            _sql = sql;
            _veriDosyasi = Path.Combine(Path.GetTempPath(), "MikroVeri_" + Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(Path.Combine(AppContext.BaseDirectory, "MikroVeri.xml"), _veriDosyasi);

            TcpListener bosPort = new TcpListener(IPAddress.Loopback, 0);
            bosPort.Start();
            int port = ((IPEndPoint)bosPort.LocalEndpoint).Port;
            bosPort.Stop();

            _servis = new MikroServisSunucu(port, _veriDosyasi);
            _servis.Baslat();
            // The proxy's Url (from App.config in the program) points at this stand-in; set through
            // reflection, since Url is declared in System.Web.Services.
            object proxy = typeof(Global).GetField("_mikroWebService").GetValue(null);
            proxy.GetType().GetProperty("Url").SetValue(proxy, _servis.Adres + "BraleVioMikroWebServis.asmx");

            _veritabani = _sql.YeniVeritabani();
            _sql.DatabaseIniYaz(AppContext.BaseDirectory, _veritabani);
        }

        public void Dispose()
        {
            _servis.Dispose();
            File.Delete(_veriDosyasi);
        }

        [Fact]
        public void IlkEsitleme_BosVeritabaniniServisVerisiyleDoldurur()
        {
            Assert.True(Esitle());

            Assert.Equal(2, Sayi("SELECT COUNT(*) FROM KATEGORILER"));
            // The schema seeds no taxes: these four are the back office's.
            Assert.Equal(4, Sayi("SELECT COUNT(*) FROM VERGILER"));
            Assert.Equal(3, Sayi("SELECT COUNT(*) FROM STOK_KARTLARI"));
            Assert.Equal(4, Sayi("SELECT COUNT(*) FROM BARKOD_TANIMLARI"));
            Assert.Equal(4, Sayi("SELECT COUNT(*) FROM SATIS_FIYATLARI"));
            Assert.Equal(2, Sayi("SELECT COUNT(*) FROM DOVIZ_KURLARI"));
            Assert.Equal(2, Sayi("SELECT COUNT(*) FROM CARI_KARTLARI"));
            Assert.Equal("102.01", Metin("SELECT KasaHesapKodu FROM ODEME_TANIMLARI WHERE OdemeTanimNo=@p0", 2));
            // The card points at the local id of its category, and its picture came separately.
            Assert.Equal(Sayi("SELECT KategoriID FROM KATEGORILER WHERE KategoriKodu=@p0", "ICECEK"),
                         Sayi("SELECT Fk_KategoriID FROM STOK_KARTLARI WHERE StokKodu=@p0", "STK003"));
            Assert.Equal(1, Sayi("SELECT COUNT(*) FROM STOK_KARTLARI WHERE UrunResmi IS NOT NULL"));
            // Only the card with a record number (the scale's, 12) is a PLU item.
            Assert.Equal("STK002", Metin("SELECT StokKodu FROM STOK_KARTLARI WHERE IsPLU=1"));
        }

        [Fact]
        public void IkinciEsitleme_SadeceDegisenSatiriGunceller()
        {
            Assert.True(Esitle());
            // A local edit of a row the service has not changed must survive the second run.
            Calistir("UPDATE STOK_KARTLARI SET StokIsmi=@p0 WHERE StokKodu=@p1", "YEREL", "STK001");

            XDocument veri = XDocument.Load(_veriDosyasi);
            XElement stok = veri.Root.Elements("StokKartlari").Single(e => (string)e.Element("StokKodu") == "STK003");
            stok.Element("StokIsmi").Value = "Maden Suyu 250 ml";
            stok.Element("SonGuncellemeTarihi").Value = "2025-09-10T08:00:00";
            veri.Save(_veriDosyasi);

            Assert.True(Esitle());

            Assert.Equal("Maden Suyu 250 ml", Metin("SELECT StokIsmi FROM STOK_KARTLARI WHERE StokKodu=@p0", "STK003"));
            Assert.Equal(0, Sayi("SELECT IsPLU FROM STOK_KARTLARI WHERE StokKodu=@p0", "STK003"));
            Assert.Equal("YEREL", Metin("SELECT StokIsmi FROM STOK_KARTLARI WHERE StokKodu=@p0", "STK001"));
            Assert.Equal(3, Sayi("SELECT COUNT(*) FROM STOK_KARTLARI"));
        }

        [Fact]
        public void KasadaAcilanCari_GonderilirVeGonderildiIsaretlenir()
        {
            Assert.True(Esitle());
            // A customer opened at the till waits with Synced=0.
            Calistir("INSERT INTO CARI_KARTLARI(CariKodu, Unvan1, Synced) VALUES(@p0, @p1, @p2)", "120.09.001", "Kasada Açılan Cari", false);

            Assert.True(Esitle());

            Assert.Equal(1, Sayi("SELECT Synced FROM CARI_KARTLARI WHERE CariKodu=@p0", "120.09.001"));
            Assert.Contains(XDocument.Load(_veriDosyasi).Root.Elements("GelenKayitlar"),
                            e => (string)e.Element("Tur") == "Cari" && ((string)e.Element("Veri")).Contains("120.09.001"));
        }

        [Fact]
        public void ServisKapaliykenEsitleme_ServisGelinceAyniPenceredeYapilir()
        {
            int port = new Uri(_servis.Adres).Port;
            _servis.Dispose();
            using (FrmEsitleyici frm = new FrmEsitleyici())
            {
                Assert.False(frm.Esitle());
                using (MikroServisSunucu servis = new MikroServisSunucu(port, _veriDosyasi))
                {
                    servis.Baslat();
                    Assert.True(frm.Esitle());
                }
            }
            Assert.Equal(3, Sayi("SELECT COUNT(*) FROM STOK_KARTLARI"));
        }

        [Fact]
        public void SurumUyusmazligi_ProgramiBaslamadanKapatir()
        {
            XDocument veri = XDocument.Load(_veriDosyasi);
            veri.Root.Element("Servis").Element("WebServiceVersion").Value = "20250101";
            veri.Save(_veriDosyasi);

            List<string> basliklar = new List<string>();
            // The start's check shows a message box (closed as soon as it is open) and calls
            // Application.Exit; the main form, were it to run, would be closed too.
            System.Windows.Forms.Timer kapatici = new System.Windows.Forms.Timer { Interval = 200 };
            kapatici.Tick += (s, e) =>
            {
                foreach (Form acik in Application.OpenForms.Cast<Form>().ToList())
                {
                    basliklar.Add(acik.GetType().Name + ": " + acik.Text);
                    acik.Close();
                }
            };
            kapatici.Start();
            MyMikroEsitleyici.Program.Main(new string[0]);
            kapatici.Dispose();
            // Mono posts the quit message of Application.Exit to this thread's queue; a dialog that closes
            // itself takes it, so the next dialog shown here stays open.
            using (Form bosForm = new Form())
            {
                bosForm.Shown += (s, e) => bosForm.Close();
                bosForm.ShowDialog();
            }

            Assert.Contains(basliklar, b => b.EndsWith(": Eski Web Servis Sürümü"));
            Assert.DoesNotContain(basliklar, b => b.StartsWith("FrmEsitleyici"));
            Assert.Equal(0, Sayi("SELECT COUNT(*) FROM KATEGORILER"));
        }

        private static bool Esitle()
        {
            using (FrmEsitleyici frm = new FrmEsitleyici())
                return frm.Esitle();
        }

        private int Sayi(string sql, params object[] degerler)
        {
            return Convert.ToInt32(Komut(sql, degerler, k => k.ExecuteScalar()));
        }

        private string Metin(string sql, params object[] degerler)
        {
            return Convert.ToString(Komut(sql, degerler, k => k.ExecuteScalar()));
        }

        private void Calistir(string sql, params object[] degerler)
        {
            Komut(sql, degerler, k => k.ExecuteNonQuery());
        }

        /// <summary>
        /// Runs sql on the test database with the values as @p0, @p1, ...
        /// </summary>
        private object Komut(string sql, object[] degerler, Func<SqlCommand, object> calistir)
        {
            using (SqlConnection baglanti = new SqlConnection(_sql.BaglantiCumlesi(_veritabani)))
            using (SqlCommand komut = new SqlCommand(sql, baglanti))
            {
                for (int i = 0; i < degerler.Length; i++)
                    komut.Parameters.AddWithValue("@p" + i, degerler[i]);
                baglanti.Open();
                return calistir(komut);
            }
        }
    }
}
