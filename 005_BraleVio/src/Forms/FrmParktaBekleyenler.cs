using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// Parked receipts of this till (FATURALAR with Durum 2), newest first. The caller reads
    /// faturaID after OK.
    /// </summary>
    public partial class FrmParktaBekleyenler : Form
    {
        public int faturaID = 0;

        public FrmParktaBekleyenler()
        {
            InitializeComponent();
        }

        private void FrmParktaBekleyenler_Load(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = SqlHelper.DinamikConn };
                cmd.Parameters.AddWithValue("@PosNo", Ayarlar.KasaNo);
                cmd.CommandText = @"SELECT FaturaID, BelgeNo, TarihSaat, Meblag, Aciklama
                                    FROM FATURALAR WHERE Durum=2 AND PosNo=@PosNo ORDER BY TarihSaat DESC";
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                dgvFaturalar.DataSource = dt;
                dgvFaturalar.Columns["FaturaID"].Visible = false;
                dgvFaturalar.Columns["BelgeNo"].HeaderText = "BELGE NO";
                dgvFaturalar.Columns["TarihSaat"].HeaderText = "TARİH / SAAT";
                dgvFaturalar.Columns["Meblag"].HeaderText = "TUTAR";
                dgvFaturalar.Columns["Meblag"].DefaultCellStyle.Format = "N2";
                dgvFaturalar.Columns["Aciklama"].HeaderText = "AÇIKLAMA";
                dgvFaturalar.Columns["Aciklama"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Parktaki faturalar getirilirken hata meydana geldi.\nHata: " + ex.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("FrmParktaBekleyenler", "FrmParktaBekleyenler_Load()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void Sec()
        {
            if (dgvFaturalar.CurrentRow == null)
                return;
            faturaID = Convert.ToInt32(((DataRowView)dgvFaturalar.CurrentRow.DataBoundItem)["FaturaID"]);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvFaturalar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Sec();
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
