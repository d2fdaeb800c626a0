using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// Customer picker for the sale screens: lists CARI_KARTLARI whose code or title contains the
    /// typed text. The caller reads CariID after OK.
    /// </summary>
    public partial class FrmCariSecimi : Form
    {
        public int CariID { get; private set; } = 0;

        public FrmCariSecimi()
        {
            InitializeComponent();
        }

        private void FrmCariSecimi_Load(object sender, EventArgs e)
        {
            Ara();
        }

        private void txtAramaMetni_TextChanged(object sender, EventArgs e)
        {
            Ara();
        }

        private void Ara()
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = SqlHelper.DinamikConn };
                cmd.Parameters.AddWithValue("@AramaMetni", string.Format("%{0}%", txtAramaMetni.Text.Trim()));
                cmd.CommandText = @"SELECT CariID, CariKodu, Unvan1, CepTelefonu, VergiNo
                                    FROM CARI_KARTLARI WHERE CariKodu LIKE @AramaMetni OR Unvan1 LIKE @AramaMetni
                                    ORDER BY Unvan1";
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                dgvCariler.DataSource = dt;
                dgvCariler.Columns["CariID"].Visible = false;
                dgvCariler.Columns["CariKodu"].HeaderText = "CARİ KODU";
                dgvCariler.Columns["Unvan1"].HeaderText = "ÜNVANI";
                dgvCariler.Columns["Unvan1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvCariler.Columns["CepTelefonu"].HeaderText = "TELEFON";
                dgvCariler.Columns["VergiNo"].HeaderText = "VERGİ NO";
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Cari kartlar getirilirken hata meydana geldi.\nHata: " + ex.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("FrmCariSecimi", "Ara()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void Sec()
        {
            if (dgvCariler.CurrentRow == null)
                return;
            CariID = Convert.ToInt32(((DataRowView)dgvCariler.CurrentRow.DataBoundItem)["CariID"]);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvCariler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
