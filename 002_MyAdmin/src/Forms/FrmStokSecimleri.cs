using DevExpress.XtraEditors;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmStokSecimleri : XtraForm
    {
        /// <summary>
        /// Set only when Tamam is pressed on a row; Vazgeç or closing the window leaves it 0, which
        /// the callers read as "nothing picked".
        /// </summary>
        public int StokId { get; set; }

        /// <summary>
        /// aramaTipi 0 searches the stock codes, 1 the stock names, both by the typed beginning.
        /// </summary>
        public FrmStokSecimleri(int aramaTipi, string aramaMetni)
        {
            InitializeComponent();
            Listele(aramaTipi, aramaMetni);
        }

        private void Listele(int aramaTipi, string aramaMetni)
        {
            try
            {
                string sql = "SELECT StokID,StokKodu,StokIsmi,Birim FROM STOK_KARTLARI ";
                sql += aramaTipi == 0 ? "WHERE StokKodu LIKE @AramaMetni ORDER BY StokKodu" : "WHERE StokIsmi LIKE @AramaMetni ORDER BY StokIsmi";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                // The trailing % makes a prefix search; an empty text lists every stock card.
                cmd.Parameters.AddWithValue("@AramaMetni", aramaMetni + "%");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gcStokListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // A negative handle means no row is focused, so the list stays open.
            if (gvStokListe.FocusedRowHandle < 0) return;
            StokId = Convert.ToInt32(gvStokListe.GetRowCellValue(gvStokListe.FocusedRowHandle, "StokID"));
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
