using DevExpress.XtraEditors;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmPersonelSecimleri : XtraForm
    {
        /// <summary>
        /// Set only when Tamam is pressed on a row; otherwise 0 ("nothing picked").
        /// </summary>
        public int CariPersonelId { get; set; }

        /// <summary>
        /// aramaTipi 0 searches the staff codes, 1 the first names, 2 the surnames, by the typed
        /// beginning.
        /// </summary>
        public FrmPersonelSecimleri(int aramaTipi, string aramaMetni)
        {
            InitializeComponent();
            Listele(aramaTipi, aramaMetni);
        }

        private void Listele(int aramaTipi, string aramaMetni)
        {
            try
            {
                string kolon = aramaTipi == 0 ? "CariPersonelKodu" : aramaTipi == 1 ? "CariPersonelAdi" : "CariPersonelSoyadi";
                // The column name comes from the fixed list above; only the text is a parameter.
                string sql = string.Format(@"SELECT CariPersonelID,CariPersonelKodu,CariPersonelAdi,CariPersonelSoyadi 
                                             FROM CARI_PERSONELLER WHERE {0} LIKE @AramaMetni ORDER BY {0}", kolon);
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@AramaMetni", aramaMetni + "%");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gcPersonelListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            if (gvPersonelListe.FocusedRowHandle < 0) return;
            CariPersonelId = Convert.ToInt32(gvPersonelListe.GetRowCellValue(gvPersonelListe.FocusedRowHandle, "CariPersonelID"));
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
