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
using BraleVio.Forms;
using Tests.Common;
using Xunit;

namespace Tests.Kasa
{
    /// <summary>
    /// Customer orders (FrmSiparis) as the main menu opens them, on a fresh database of the SQL
    /// Server stand-in: an order taken on the screen is saved and printed, then turned into a sale
    /// through FrmFis in order mode.
    /// </summary>
    [Collection("SqlSunucu")]
    public class SiparisTests : KasaOrtami
    {
        public SiparisTests(SqlSunucuFixture sql) : base(sql)
        {
        }

        [Fact]
        public void Siparis_IkiUrunMusteriyeKaydedilirVeYazdirilir()
        {
            using (FrmAnaMenu menu = MenuyuAc())
            {
                string[] once = Ciktilar();
                int siparisId = SiparisAl(menu);

                DataRow baslik = Tablo("SELECT * FROM SIPARISLER WHERE SiparisId=@Id", siparisId).Rows[0];
                Assert.Equal("C001", baslik["CariKodu"]);
                Assert.Equal(1, Convert.ToInt32(baslik["Durum"]));
                Assert.Equal(1, Convert.ToInt32(baslik["BelgeNo"]));
                // 12,50 + 2 x 30,00 with 20% tax in the prices: net 60,42, tax 12,08.
                Assert.Equal(72.50, Convert.ToDouble(baslik["Meblag"]), 2);
                Assert.Equal(60.42, Convert.ToDouble(baslik["AraToplam"]), 2);
                Assert.Equal(12.08, Convert.ToDouble(baslik["Vergi4"]), 2);

                DataTable satirlar = Tablo("SELECT * FROM SIPARIS_DETAYLARI WHERE Fk_SiparisId=@Id ORDER BY SatirNo", siparisId);
                Assert.Equal(new[] { "S001", "S002" }, satirlar.Rows.Cast<DataRow>().Select(r => r["StokKodu"].ToString()).ToArray());
                Assert.Equal(new[] { 1d, 2d }, satirlar.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Miktar"])).ToArray());

                DataTable odemeler = Tablo("SELECT * FROM SIPARIS_ODEMELERI WHERE Fk_SiparisId=@Id", siparisId);
                Assert.Single(odemeler.Rows);
                Assert.Equal(1, Convert.ToInt32(odemeler.Rows[0]["Fk_OdemeTanimNo"]));
                Assert.Equal(72.50, Convert.ToDouble(odemeler.Rows[0]["Tutar"]), 2);

                // The order slip comes from the order template (IslemTipi 7), not the invoice's
                // (FrmSiparis.Kayit.cs asked for type 0 here).
                // The slip carries the order's barcode: 8, till 01, SiparisId in 9 digits.
                string fis = YeniCiktiMetni(once);
                Assert.Contains(string.Format("801{0:000000000}", siparisId), fis);
                Assert.Contains("Peynir 1 kg", fis);
                Assert.Contains(string.Format("{0:n2}", 72.5), fis);
            }
        }

        [Fact]
        public void Siparis_FaturayaCevrilir()
        {
            using (FrmAnaMenu menu = MenuyuAc())
            {
                int siparisId = SiparisAl(menu);

                // The order number is typed on the menu's keypad; FrmFis opens with the order's
                // lines and payment and saves the sale.
                Senaryo(() => Tikla(menu, "btnSiparisFatura"),
                    SiparisNo(siparisId),
                    new Adim(f => f is FrmFis && Acildi(f) && f.Text == "SIPARIS->FATURA", f => Tikla(f, "btnKaydet")));

                DataTable fatura = Tablo("SELECT * FROM FATURALAR WHERE Fk_SiparisId=@Id", siparisId);
                Assert.Single(fatura.Rows);
                Assert.Equal(72.50, Convert.ToDouble(fatura.Rows[0]["Meblag"]), 2);
                int faturaId = Convert.ToInt32(fatura.Rows[0]["FaturaID"]);
                // The invoice carries the order's customer.
                Assert.Equal("C001", fatura.Rows[0]["CariKodu"]);
                Assert.Equal(Convert.ToInt32(Tablo("SELECT CariID FROM CARI_KARTLARI WHERE CariKodu='C001'", 0).Rows[0][0]), Convert.ToInt32(fatura.Rows[0]["Fk_CariID"]));
                Assert.Equal(2, Tablo("SELECT * FROM FATURA_DETAYLARI WHERE Fk_FaturaID=@Id", faturaId).Rows.Count);
                Assert.Equal(faturaId, Convert.ToInt32(Tablo("SELECT Fk_FaturaId FROM SIPARISLER WHERE SiparisId=@Id", siparisId).Rows[0][0]));

                // An invoiced order is not invoiced again.
                Senaryo(() => Tikla(menu, "btnSiparisFatura"), SiparisNo(siparisId), Uyari());
                Assert.Contains(_mesajlar, m => m.Contains("daha önce faturalanmış"));
                Assert.Single(Tablo("SELECT * FROM FATURALAR WHERE Fk_SiparisId=@Id", siparisId).Rows);
            }
        }

        [Fact]
        public void SiparisIptal_TaslakKaydedilirVeFaturalanmaz()
        {
            using (FrmAnaMenu menu = MenuyuAc())
            {
                Senaryo(() => Tikla(menu, "btnSiparis"),
                    new Adim(f => f is FrmSiparis && Acildi(f), f =>
                    {
                        Okut(f, "8690000000011");
                        Tikla(f, "btnBelgeIptal");
                    }),
                    Uyari(),
                    new Adim(f => f is FrmSiparis && Alan<Control>(f, "panelListe").Controls.Count == 0, f => Tikla(f, "btnClose")));

                // BELGE İPTAL keeps the order as a draft (Durum 0) with no complete document number.
                DataRow siparis = Tablo("SELECT SiparisId, Durum FROM SIPARISLER", 0).Rows.Cast<DataRow>().Single();
                Assert.Equal(0, Convert.ToInt32(siparis["Durum"]));

                // SİPARİŞİ FATURALA answers it as an unknown number.
                Senaryo(() => Tikla(menu, "btnSiparisFatura"), SiparisNo(Convert.ToInt32(siparis["SiparisId"])), Uyari());
                Assert.Contains(_mesajlar, m => m.Contains("bulunamadı"));
                Assert.Equal(0, Tablo("SELECT * FROM FATURALAR", 0).Rows.Count);
            }
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>
        /// Takes an order on the screen the menu opens: two items by barcode (the second's line
        /// then set to quantity 2), customer C001, cash for the whole amount, KAYDET & YAZDIR, then
        /// closes the screen. Returns its SiparisId.
        /// </summary>
        private int SiparisAl(FrmAnaMenu menu)
        {
            Senaryo(() => Tikla(menu, "btnSiparis"),
                new Adim(f => f is FrmSiparis && Acildi(f), f =>
                {
                    Okut(f, "8690000000011");
                    Okut(f, "8690000000028");
                    // The Peynir line's quantity button, 2 and "=".
                    Tikla(Alan<Control>(Alan<Control>(f, "panelListe").Controls.Cast<BraleVio.Components.FisLineItem>().Single(s => s.StokIsmi == "Peynir 1 kg"), "lblMiktar"));
                    Alan<Control>(f, "txtMiktar").Text = "2";
                    Tikla(f, "btnOK");
                    Tikla(f, "btnCariSec");
                }),
                new Adim(f => f is FrmCariSecimi, f =>
                {
                    DataGridView liste = Alan<DataGridView>(f, "dgvCariler");
                    liste.CurrentCell = liste.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["CariKodu"].ToString() == "C001").Cells["CariKodu"];
                    Tikla(f, "btnSec");
                }),
                // The back-office service is not there: its error is shown and the order goes on.
                Uyari(),
                new Adim(f => f is FrmSiparis && Acildi(f), f =>
                {
                    Assert.Equal(string.Format("{0:#,##0.00} TL", 72.5), Alan<Label>(f, "lblToplam").Text);
                    Assert.Equal("Deneme Müşteri", Alan<Label>(f, "lblCariUnvani").Text);
                    Tikla(f, "btnAraToplam");
                    Assert.Equal(72.5, Convert.ToDouble(Alan<Control>(f, "txtOdeme").Text));
                    Tikla(f, "btnOdemeTipi1");
                    Tikla(f, "btnKaydetYazdir");
                    Assert.Equal(0, Alan<Control>(f, "panelListe").Controls.Count);
                    Tikla(f, "btnClose");
                }));
            return Convert.ToInt32(Tablo("SELECT MAX(SiparisId) FROM SIPARISLER", 0).Rows[0][0]);
        }

        private static Adim SiparisNo(int siparisId)
        {
            return new Adim(f => f is FrmNumerikGiris, f =>
            {
                Alan<Control>(f, "txtNumerikDeger").Text = siparisId.ToString();
                Tikla(f, "btnTamam");
            });
        }

        /// <summary>
        /// Two stock cards (20% tax, prices 12,50 and 30,00), customer C001 and the order template
        /// beside the test.
        /// </summary>
        protected override void VeriEkle()
        {
            Sql(@"INSERT INTO STOK_KARTLARI (StokKodu, StokIsmi, Birim, PerakendeVergi, ToptanVergi) VALUES ('S001', N'Çay 500 g', 'ADET', 4, 4);
                  INSERT INTO STOK_KARTLARI (StokKodu, StokIsmi, Birim, PerakendeVergi, ToptanVergi) VALUES ('S002', N'Peynir 1 kg', 'ADET', 4, 4);
                  INSERT INTO BARKOD_TANIMLARI (Fk_StokID, Barkod, BirimPntr) SELECT StokID, '8690000000011', 1 FROM STOK_KARTLARI WHERE StokKodu='S001';
                  INSERT INTO BARKOD_TANIMLARI (Fk_StokID, Barkod, BirimPntr) SELECT StokID, '8690000000028', 1 FROM STOK_KARTLARI WHERE StokKodu='S002';
                  INSERT INTO SATIS_FIYATLARI (Fk_StokID, ListeSiraNo, SatisFiyati, SatisBirimPntr) SELECT StokID, 1, 12.5, 1 FROM STOK_KARTLARI WHERE StokKodu='S001';
                  INSERT INTO SATIS_FIYATLARI (Fk_StokID, ListeSiraNo, SatisFiyati, SatisBirimPntr) SELECT StokID, 1, 30, 1 FROM STOK_KARTLARI WHERE StokKodu='S002';
                  INSERT INTO CARI_KARTLARI (CariKodu, Unvan1, SevkAdresi) VALUES ('C001', N'Deneme Müşteri', N'Atatürk Cad. 1');");
            // The seed row names the template relative to a Windows program folder; here it is the
            // file in the repository.
            Sql("UPDATE YAZDIRMA_PARAMETRELERI SET TaslakDosyaYolu=@Yol WHERE IslemTipi=7",
                new SqlParameter("@Yol", Path.Combine(SqlSunucuFixture.KokKlasor, "005_BraleVio", "Taslaklar", "Siparis.repx")));
            // The back-office service address points at a closed port of this machine.
            SqlHelper.AyarGuncelle(AyarEnum.ServisUrl, string.Format("http://127.0.0.1:{0}/BraleVioMikroWebServis.asmx", BosPort()));
        }

        private static DataTable Tablo(string sorgu, int id)
        {
            using (SqlCommand cmd = new SqlCommand(sorgu, SqlHelper.DinamikConn))
            {
                cmd.Parameters.AddWithValue("@Id", id);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }
    }
}
