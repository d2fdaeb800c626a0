using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// Lets the user choose one of the active print templates of a print kind (same filter as
    /// CommonHelper.YazdirmaDegiskenleriniGetir) and the number of copies. TaslakID stays 0 when
    /// it closes without a choice. For an export (disariAl) no copy count is asked.
    /// </summary>
    public partial class FrmYazdirmaTaslakSecimi : Form
    {
        private readonly byte _islemTipi;

        public int TaslakID { get; private set; }
        public int KopyaSayisi { get; private set; }

        public FrmYazdirmaTaslakSecimi(byte islemTipi, int kopyaSayisi, bool disariAl)
        {
            InitializeComponent();
            _islemTipi = islemTipi;
            KopyaSayisi = kopyaSayisi;
            nudKopyaSayisi.Value = Math.Max(nudKopyaSayisi.Minimum, Math.Min(nudKopyaSayisi.Maximum, kopyaSayisi));
            lblKopyaSayisi.Visible = nudKopyaSayisi.Visible = !disariAl;
        }

        private void FrmYazdirmaTaslakSecimi_Load(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = SqlHelper.DinamikConn };
                cmd.Parameters.AddWithValue("@IslemTipi", _islemTipi);
                cmd.CommandText = @"SELECT YazdirmaParametreID, Aciklama, YaziciYolu 
                                 FROM YAZDIRMA_PARAMETRELERI 
                                 WHERE Durum=1 AND (@IslemTipi<>0 AND IslemTipi=@IslemTipi OR (@IslemTipi=0 AND IslemTipi IN (0,3)))
                                 ORDER BY Aciklama";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvTaslaklar.DataSource = dt;
                dgvTaslaklar.Columns["YazdirmaParametreID"].Visible = false;
                dgvTaslaklar.Columns["Aciklama"].HeaderText = "TASLAK";
                dgvTaslaklar.Columns["Aciklama"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvTaslaklar.Columns["YaziciYolu"].HeaderText = "YAZICI";
                dgvTaslaklar.Columns["YaziciYolu"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Yazdırma taslakları getirilirken bir hata meydana geldi.\nHata: " + ex.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("FrmYazdirmaTaslakSecimi", "FrmYazdirmaTaslakSecimi_Load()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void Sec()
        {
            if (dgvTaslaklar.CurrentRow == null)
                return;
            TaslakID = Convert.ToInt32(((DataRowView)dgvTaslaklar.CurrentRow.DataBoundItem)["YazdirmaParametreID"]);
            KopyaSayisi = (int)nudKopyaSayisi.Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Sec();
        }

        private void dgvTaslaklar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Sec();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            TaslakID = 0;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
