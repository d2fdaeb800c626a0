using DevExpress.XtraEditors;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmBarkodSecimleri : XtraForm
    {
        /// <summary>
        /// Set only when Tamam is pressed on a row; otherwise 0 ("nothing picked").
        /// </summary>
        public int BarkodTanimId { get; set; }

        /// <summary>
        /// Lists the barcodes that begin with the typed text; a stokId above 0 keeps only that
        /// stock's barcodes (FrmBarkodTanimlari passes 0 when no stock is loaded).
        /// </summary>
        public FrmBarkodSecimleri(int stokId, string barkod)
        {
            InitializeComponent();
            Listele(stokId, barkod);
        }

        private void Listele(int stokId, string barkod)
        {
            try
            {
                string sql = @"SELECT BarkodTanimID,Barkod,StokKodu,StokIsmi 
                               FROM BARKOD_TANIMLARI INNER JOIN STOK_KARTLARI ON Fk_StokID=StokID 
                               WHERE Barkod LIKE @Barkod";
                if (stokId > 0)
                    sql += " AND Fk_StokID=@StokID";
                SqlCommand cmd = new SqlCommand(sql + " ORDER BY Barkod", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@Barkod", barkod + "%");
                cmd.Parameters.AddWithValue("@StokID", stokId);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gcBarkodListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            if (gvBarkodListe.FocusedRowHandle < 0) return;
            BarkodTanimId = Convert.ToInt32(gvBarkodListe.GetRowCellValue(gvBarkodListe.FocusedRowHandle, "BarkodTanimID"));
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
