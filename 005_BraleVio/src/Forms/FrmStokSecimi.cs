using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// Stock picker: lists the stocks on sale whose code, barcode or name (by the search kind)
    /// starts with the typed text ('*' is a wildcard), one row per barcode and unit, with the
    /// customer's price. The caller reads StokKodu, Barkod and BirimPntr; both texts stay empty
    /// when it closes without a choice.
    /// </summary>
    public partial class FrmStokSecimi : Form
    {
        private readonly int _cariId;
        private readonly StokAramaTuru _aramaTuru;

        public string StokKodu { get; private set; } = string.Empty;
        public string Barkod { get; private set; } = string.Empty;
        public byte BirimPntr { get; private set; } = 1;

        public FrmStokSecimi(int cariId, string aramaMetni, StokAramaTuru aramaTuru)
        {
            InitializeComponent();
            _cariId = cariId;
            _aramaTuru = aramaTuru;
            txtAramaMetni.Text = aramaMetni;
        }

        private void FrmStokSecimi_Shown(object sender, EventArgs e)
        {
            Ara();
        }

        private void Ara()
        {
            try
            {
                string alan = _aramaTuru == StokAramaTuru.StokKodu ? "S.StokKodu" : _aramaTuru == StokAramaTuru.Barkod ? "BT.Barkod" : "S.StokIsmi";
                SqlCommand cmd = new SqlCommand { Connection = SqlHelper.DinamikConn };
                cmd.Parameters.AddWithValue("@CariID", _cariId);
                cmd.Parameters.AddWithValue("@AramaMetni", string.Format("{0}%", txtAramaMetni.Text.Trim().Replace('*', '%')));
                cmd.CommandText = @"SELECT S.StokKodu,
                                        ISNULL(BT.Barkod,'') Barkod,
                                        S.StokIsmi,
                                        (CASE ISNULL(BT.BirimPntr,1) WHEN 2 THEN S.Birim2 WHEN 3 THEN S.Birim3 WHEN 4 THEN S.Birim4 ELSE S.Birim END) Birim,
                                        dbo.CariSatisFiyatiAl(S.StokID,@CariID,ISNULL(BT.BirimPntr,1)) BirimFiyat,
                                        ISNULL(BT.BirimPntr,1) BirimPntr
                                 FROM STOK_KARTLARI S LEFT JOIN BARKOD_TANIMLARI BT ON BT.Fk_StokID=S.StokID
                                 WHERE S.SatisDursun=0 AND S.AktifPasif=0 AND " + alan + @" LIKE @AramaMetni
                                 ORDER BY S.StokIsmi";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvStoklar.DataSource = dt;
                dgvStoklar.Columns["StokKodu"].HeaderText = "STOK KODU";
                dgvStoklar.Columns["Barkod"].HeaderText = "BARKODU";
                dgvStoklar.Columns["StokIsmi"].HeaderText = "STOK İSMİ";
                dgvStoklar.Columns["StokIsmi"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvStoklar.Columns["Birim"].HeaderText = "BİRİM";
                dgvStoklar.Columns["BirimFiyat"].HeaderText = "SATIŞ FİYATI";
                dgvStoklar.Columns["BirimFiyat"].DefaultCellStyle.Format = "N2";
                dgvStoklar.Columns["BirimPntr"].Visible = false;
                dgvStoklar.Focus();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Stok kartları getirilirken bir hata meydana geldi.\nHata: " + ex.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("FrmStokSecimi", "Ara()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void Sec()
        {
            if (dgvStoklar.CurrentRow == null)
                return;
            DataRowView satir = (DataRowView)dgvStoklar.CurrentRow.DataBoundItem;
            StokKodu = satir["StokKodu"].ToString();
            Barkod = satir["Barkod"].ToString();
            BirimPntr = Convert.ToByte(satir["BirimPntr"]);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            Ara();
        }

        private void btnKlavye_Click(object sender, EventArgs e)
        {
            FrmSanalKlavye klavye = new FrmSanalKlavye("LÜTFEN ARANACAK METNİ GİRİNİZ", txtAramaMetni.Text, false);
            klavye.ShowDialog();
            txtAramaMetni.Text = klavye.Deger;
            Ara();
        }

        private void txtAramaMetni_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Ara();
            }
        }

        private void dgvStoklar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Sec();
        }

        private void dgvStoklar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Sec();
            }
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            Sec();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
