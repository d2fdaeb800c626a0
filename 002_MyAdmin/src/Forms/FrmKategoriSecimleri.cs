using DevExpress.XtraEditors;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmKategoriSecimleri : XtraForm
    {
        /// <summary>
        /// Set only when Tamam is pressed on a row; otherwise 0 ("nothing picked").
        /// </summary>
        public int KategoriID { get; set; }

        /// <summary>
        /// aramaTipi 0 searches the category codes, 1 the category names, by the typed beginning.
        /// </summary>
        public FrmKategoriSecimleri(int aramaTipi, string aramaMetni)
        {
            InitializeComponent();
            Listele(aramaTipi, aramaMetni);
        }

        private void Listele(int aramaTipi, string aramaMetni)
        {
            try
            {
                string sql = "SELECT KategoriID,KategoriKodu,KategoriAdi FROM KATEGORILER ";
                sql += aramaTipi == 0 ? "WHERE KategoriKodu LIKE @AramaMetni ORDER BY KategoriKodu" : "WHERE KategoriAdi LIKE @AramaMetni ORDER BY KategoriAdi";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@AramaMetni", aramaMetni + "%");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gcKategoriListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            if (gvKategoriListe.FocusedRowHandle < 0) return;
            KategoriID = Convert.ToInt32(gvKategoriListe.GetRowCellValue(gvKategoriListe.FocusedRowHandle, "KategoriID"));
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
