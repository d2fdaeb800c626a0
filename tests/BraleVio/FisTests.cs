using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.Components;
using BraleVio.Forms;
using MikroServis;
using Tests.Common;
using Tests.Kasa;
using Xunit;

namespace Tests.Satis
{
    /// <summary>
    /// The sale and return screen (FrmFis) as the main menu opens it, behind the licence check, on
    /// a fresh database of the SQL Server stand-in with two items (Su 10.00, Ekmek 7.50), and with
    /// the device stand-ins (PAVO, serial scale and drawer, CUPS printer, back-office service).
    /// </summary>
    [Collection("SqlSunucu")]
    public class FisTests : KasaOrtami
    {
        public FisTests(SqlSunucuFixture sql) : base(sql)
        {
        }

        [Fact]
        public void NakitSatis_MiktarDegisirSatirIptalEdilirKaydedilirVeFisiBasilir()
        {
            string[] once = Ciktilar();
            using (FrmAnaMenu menu = MenuyuAc(() => UrunEkle("SIMIT", "Simit", "8690000000042", 3.75, 3)))
                Senaryo(() => Tikla(menu, "btnSatis"),
                    Ekran(fis =>
                    {
                        Okut(fis, Su);
                        Okut(fis, Ekmek);
                        Okut(fis, "8690000000042");
                        // The Ekmek line's quantity button, 3 and "=": the line's amount follows.
                        Tikla(Alan<Control>(Satir(fis, "Ekmek"), "lblMiktar"));
                        Alan<TextBox>(fis, "txtMiktar").Text = "3";
                        Tikla(fis, "btnOK");
                        Assert.Equal(22.5, Satir(fis, "Ekmek").Tutar, 2);
                        Assert.Equal(10, Satir(fis, "Su").Tutar, 2);
                        // Then the Simit line is selected and cancelled.
                        Tikla(Satir(fis, "Simit"));
                        Tikla(fis, "btnSatirIptal");
                    }),
                    Uyari(),
                    Ekran(fis => Satirlar(fis).Count == 2, fis =>
                    {
                        Tikla(fis, "btnAraToplam");
                        // The payment type's button adds the payment: 10 in cash, then a card
                        // payment of 30, more than the 22.50 left, which gives no change.
                        Alan<TextBox>(fis, "txtOdeme").Text = "10";
                        Tikla(fis, "btnOdemeTipi1");
                        Alan<TextBox>(fis, "txtOdeme").Text = "30";
                        Tikla(fis, "btnOdemeTipi2");
                    }),
                    Uyari(),
                    Ekran(fis =>
                    {
                        Assert.Single(Alan<Fatura>(fis, "_fatura").OdemeSatirlari);
                        // 30 more in cash; KAYDET & YAZDIR saves and prints.
                        Alan<TextBox>(fis, "txtOdeme").Text = "30";
                        Tikla(fis, "btnOdemeTipi1");
                        Tikla(fis, "btnKaydetYazdir");
                        fis.Close();
                    }));

            DataRow fatura = Tek("SELECT FaturaID, Meblag, NormalIade FROM FATURALAR WHERE Durum=1");
            Assert.Equal(32.5, Convert.ToDouble(fatura["Meblag"]), 2);
            Assert.False(Convert.ToBoolean(fatura["NormalIade"]));
            DataTable satirlar = new DataTable();
            new SqlDataAdapter(new SqlCommand("SELECT StokKodu, Miktar FROM FATURA_DETAYLARI WHERE Fk_FaturaID=" + fatura["FaturaID"] + " ORDER BY StokKodu", SqlHelper.DinamikConn)).Fill(satirlar);
            Assert.Equal(new[] { "EKMEK 3", "SU 1" }, satirlar.Rows.Cast<DataRow>().Select(r => r["StokKodu"] + " " + Convert.ToDouble(r["Miktar"])).ToArray());
            Assert.Equal("SIMIT", Tek("SELECT StokKodu FROM SATIR_IPTALLERI")["StokKodu"].ToString());
            DataRow odeme = Tek("SELECT Fk_OdemeTanimNo, Tutar, ParaUstu FROM ODEMELER WHERE Fk_FaturaID=" + fatura["FaturaID"]);
            Assert.Equal(1, Convert.ToInt32(odeme["Fk_OdemeTanimNo"]));
            Assert.Equal(40, Convert.ToDouble(odeme["Tutar"]), 2);
            Assert.Equal(7.5, Convert.ToDouble(odeme["ParaUstu"]), 2);
            // The information slip (58 mm, FisTipi 0) goes to the CUPS queue.
            // The slip prints each line's amount (Mono's print surface cuts the lines after 25 columns).
            Assert.Matches(@"Ekmek\s+22", YeniCiktiMetni(once));
        }

        [Fact]
        public void Iade_MenudenIadeEkraniGiderPusulasiKaydeder()
        {
            using (FrmAnaMenu menu = MenuyuAc(""))
                Senaryo(() => Tikla(menu, "btnIade"), Ekran(fis =>
                {
                    Assert.Equal("İade Alış Faturası", fis.Text);
                    Okut(fis, Su);
                    Tikla(fis, "btnAraToplam");
                    fis.Close();
                }));

            DataRow fatura = Tek("SELECT Meblag, NormalIade, Durum FROM FATURALAR");
            Assert.True(Convert.ToBoolean(fatura["NormalIade"]));
            Assert.Equal(1, Convert.ToInt32(fatura["Durum"]));
            Assert.Equal(10, Convert.ToDouble(fatura["Meblag"]), 2);
        }

        [Fact]
        public void ParkEtVeCagir_FaturaBeklerVeGeriGelir()
        {
            int parktaSatir = -1;
            using (FrmAnaMenu menu = MenuyuAc(""))
                Senaryo(() => Tikla(menu, "btnSatis"),
                    Ekran(fis =>
                    {
                        Okut(fis, Su);
                        Okut(fis, Ekmek);
                        Tikla(fis, "btnAskiyaAl");
                    }),
                    Uyari(),
                    Ekran(fis => Satirlar(fis).Count == 0, fis =>
                    {
                        parktaSatir = Sayi("SELECT COUNT(*) FROM FATURA_DETAYLARI D JOIN FATURALAR F ON F.FaturaID=D.Fk_FaturaID WHERE F.Durum=2");
                        Tikla(fis, "btnAskidanCagir");
                    }),
                    new Adim(f => f is FrmParktaBekleyenler, f => Tikla(f, "btnSec")),
                    Ekran(fis => Satirlar(fis).Count == 2, fis =>
                    {
                        Tikla(fis, "btnAraToplam");
                        Tikla(fis, "btnOdemeTipi1");
                        Tikla(fis, "btnKaydetYazdir");
                        fis.Close();
                    }));

            Assert.Equal(2, parktaSatir);
            Assert.Equal(0, Sayi("SELECT COUNT(*) FROM FATURALAR WHERE Durum=2"));
            Assert.Equal(17.5, Convert.ToDouble(Tek("SELECT Meblag FROM FATURALAR WHERE Durum=1")["Meblag"]), 2);
        }

        [Fact]
        public void AcikHesap_RiskLimitiAsilincaOdemeReddedilir()
        {
            // The back-office stand-in answers from a copy of its data: customer 120.01.001 owes
            // 10,250.75 TL; its limit is made 10,260 so that a 20 TL open-account sale goes over.
            string veri = Path.Combine(GeciciKlasor(), "MikroVeri.xml");
            File.WriteAllText(veri, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MikroVeri.xml")).Replace("<RiskLimiti>50000</RiskLimiti>", "<RiskLimiti>10260</RiskLimiti>"));
            int port = BosPort();
            using (MikroServisSunucu servis = new MikroServisSunucu(port, veri))
            {
                servis.Baslat();
                using (FrmAnaMenu menu = MenuyuAc("", () =>
                {
                    SqlHelper.AyarGuncelle(AyarEnum.ServisUrl, servis.Adres + "BraleVioMikroWebServis.asmx");
                    SqlHelper.AyarGuncelle(AyarEnum.CariRiskLimitMikroSQL, "1");
                    Sql("INSERT INTO CARI_KARTLARI (CariKodu, Unvan1) VALUES ('120.01.001', N'Yıldız Gıda')");
                }))
                    Senaryo(() => Tikla(menu, "btnSatis"),
                        Ekran(fis =>
                        {
                            Okut(fis, Su);
                            Okut(fis, Su);
                            Tikla(fis, "btnAraToplam");
                            Tikla(fis, "btnCariSec");
                        }),
                        new Adim(f => f is FrmCariSecimi, f => Tikla(f, "btnSec")),
                        Ekran(fis => Alan<Fatura>(fis, "_fatura").CariID > 0, fis =>
                        {
                            // AÇIK HESAP is the third payment definition.
                            Alan<TextBox>(fis, "txtOdeme").Text = "20";
                            Tikla(fis, "btnOdemeTipi3");
                        }),
                        Uyari(),
                        Ekran(fis =>
                        {
                            Assert.Empty(Alan<Fatura>(fis, "_fatura").OdemeSatirlari);
                            Tikla(fis, "btnBelgeIptal");
                        }),
                        Uyari(),
                        Ekran(fis => Satirlar(fis).Count == 0, fis => fis.Close()));
            }

            Assert.Contains(_mesajlar, m => m.Contains("CARİ RİSK LİMİTİ AŞILDI"));
            Assert.Equal(0, Sayi("SELECT COUNT(*) FROM FATURALAR WHERE Durum=1"));
            Assert.Equal(0, Sayi("SELECT COUNT(*) FROM ODEMELER"));
        }

        [Fact]
        public void KartliSatis_PavoUzerindenTamamlanirVeTaslaklaBasilir()
        {
            string fisler = GeciciKlasor();
            int port = BosPort();
            string[] once = Ciktilar();
            using (Surec pavo = Baslat("Pavo", "PavoStandIn.dll", string.Format("--port {0} --seri PAV600000001 --fisler \"{1}\"", port, fisler), port))
            using (FrmAnaMenu menu = MenuyuAc(string.Format("[POS]\r\nAktif=1\r\nMarka=PAVO\r\nModel=PAVO\r\nSeriNo=PAV600000001\r\nIP=127.0.0.1\r\nPortNo={0}\r\n", port), () =>
            {
                // FisTipi 1: the invoice template (Taslaklar\Fatura.repx) instead of the 58 mm slip,
                // here as a user's copy that also prints the payment info parameter.
                SqlHelper.AyarGuncelle(AyarEnum.FisTipi, "1");
                string taslak = Path.Combine(GeciciKlasor(), "Fatura.repx");
                File.WriteAllText(taslak, File.ReadAllText(Path.Combine(SqlSunucuFixture.KokKlasor, "005_BraleVio", "Taslaklar", "Fatura.repx"))
                    .Replace("<SqlDataSource", "<Parameter Name=\"OdemeBilgisi\" Type=\"System.String\"></Parameter>\n  <SqlDataSource")
                    .Replace("<Line>Kasiyer:", "<Line>Odeme Bilgisi: [?OdemeBilgisi]</Line>\n    <Line>Kasiyer:"));
                Sql("UPDATE YAZDIRMA_PARAMETRELERI SET TaslakDosyaYolu=@Yol WHERE IslemTipi=0", new SqlParameter("@Yol", taslak));
            }))
                Senaryo(() => Tikla(menu, "btnSatis"),
                    Ekran(fis =>
                    {
                        Okut(fis, Su);
                        Okut(fis, Ekmek);
                        Tikla(fis, "btnAraToplam");
                        // KREDİ KARTI is the second payment definition.
                        Tikla(fis, "btnOdemeTipi2");
                        Tikla(fis, "btnKaydetYazdir");
                    }),
                    Uyari(),
                    Ekran(fis => Satirlar(fis).Count == 0, fis => fis.Close()));

            Assert.Contains(_mesajlar, m => m.Contains("Satis basariyla tamamlandi."));
            DataRow fatura = Tek("SELECT FaturaID, Meblag FROM FATURALAR WHERE Durum=1");
            Assert.Equal(17.5, Convert.ToDouble(fatura["Meblag"]), 2);
            Assert.Equal(2, Convert.ToInt32(Tek("SELECT Fk_OdemeTanimNo FROM ODEMELER WHERE Fk_FaturaID=" + fatura["FaturaID"])["Fk_OdemeTanimNo"]));
            string fis = File.ReadAllText(Directory.GetFiles(fisler).Single());
            Assert.Contains("EKMEK", fis.ToUpperInvariant());
            Assert.Contains("17", YeniCiktiMetni(once));
            // The payment info is the invoice's own payment, not an order's.
            Assert.Contains("Odeme Bilgisi: KRED", YeniCiktiMetni(once));
        }

        [Fact]
        public void TeraziVeCekmece_TartilanUrunSatilirCekmeceAcilir()
        {
            // Mono's SerialPort needs the modem-line shim on a pseudo-terminal (stubs/SeriCihaz/ptyseri.c).
            Assert.Contains("ptyseri", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");
            string klasor = GeciciKlasor();
            string terazi = Path.Combine(klasor, "terazi"), cekmece = Path.Combine(klasor, "cekmece"), kayit = Path.Combine(klasor, "cekmece.txt");
            using (Surec socat1 = new Surec(Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={0}-cihaz", terazi)) { UseShellExecute = false })))
            using (Surec socat2 = new Surec(Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={0}-cihaz", cekmece)) { UseShellExecute = false })))
            {
                Bekle(() => File.Exists(terazi + "-cihaz") && File.Exists(cekmece + "-cihaz"));
                using (Surec tarti = Baslat("SeriCihaz", "SeriCihaz.dll", string.Format("terazi \"{0}-cihaz\" 1.250", terazi), 0))
                using (Surec kaydedici = Baslat("SeriCihaz", "SeriCihaz.dll", string.Format("kaydet \"{0}-cihaz\" \"{1}\"", cekmece, kayit), 0))
                using (FrmAnaMenu menu = MenuyuAc("", () =>
                {
                    // A weighed item (barcode content 1), 200 TL a kilo.
                    UrunEkle("PEYNIR", "Peynir", "8690000000035", 200, 3, 1);
                    Sql("UPDATE AYARLAR SET Deger='1' WHERE AyarID=179; UPDATE AYARLAR SET Deger=@P WHERE AyarID=180", new SqlParameter("@P", terazi));
                    SqlHelper.AyarGuncelle(AyarEnum.CekmeceAktif, "1");
                    SqlHelper.AyarGuncelle(AyarEnum.CekmeceTip, "0");
                    SqlHelper.AyarGuncelle(AyarEnum.CekmecePort, cekmece);
                }))
                {
                    Senaryo(() => Tikla(menu, "btnSatis"), Ekran(fis =>
                    {
                        Assert.True(Alan<Button>(fis, "btnTerazi").Visible);
                        Thread.Sleep(1000);
                        Tikla(fis, "btnTerazi");
                        // Typed by its stock code: a 13-digit scale barcode would carry the weight itself.
                        Okut(fis, "PEYNIR");
                        Tikla(fis, "btnAraToplam");
                        Tikla(fis, "btnOdemeTipi1");
                        Tikla(fis, "btnKaydetYazdir");
                        fis.Close();
                    }));
                    Bekle(() => File.Exists(kayit) && File.ReadAllText(kayit).Contains("1B 70 00 19 FA"));
                }
            }

            Assert.Equal(1.25, Convert.ToDouble(Tek("SELECT Miktar FROM FATURA_DETAYLARI")["Miktar"]), 3);
            Assert.Equal(250, Convert.ToDouble(Tek("SELECT Meblag FROM FATURALAR WHERE Durum=1")["Meblag"]), 2);
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>Two items on sale; the slips go to the printer stand-in's CUPS queue.</summary>
        protected override void VeriEkle()
        {
            UrunEkle("SU", "Su", Su, 10, 4);
            UrunEkle("EKMEK", "Ekmek", Ekmek, 7.5, 2);
            SqlHelper.AyarGuncelle(AyarEnum.YaziciIsmi, "BraleVioYazici");
        }

        private static List<FisLineItem> Satirlar(Form fis)
        {
            return Alan<Control>(fis, "panelListe").Controls.OfType<FisLineItem>().ToList();
        }

        private static FisLineItem Satir(Form fis, string stokIsmi)
        {
            return Satirlar(fis).Single(s => s.StokIsmi == stokIsmi);
        }
    }
}
