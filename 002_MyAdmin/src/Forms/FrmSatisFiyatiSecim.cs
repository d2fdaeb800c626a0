/*
 * Shows the sale prices of one stock item in a read-only grid and lets the user pick one. The
 * constructor loads the rows at once from the stock, sale price and currency tables. Tamam copies
 * the focused row's SatisFiyatID into SatisFiyatId and closes the form, while Vazgec only closes
 * it. The caller reads SatisFiyatId after the form has closed.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

#endregion

namespace MyAdmin.Forms
{
    public partial class FrmSatisFiyatiSecim : XtraForm
    {
        #region Properties

        /// <summary>
        /// Set only by Tamam when a row is focused; after Vazgec, or after Tamam with no row
        /// focused, it keeps its default of 0.
        /// </summary>
        public int SatisFiyatId { get; set; }
        #endregion

        #region Constructor

        public FrmSatisFiyatiSecim(int stokId)
        {
            InitializeComponent();

            Listele(stokId);
        }

        #endregion

        #region Listele
        private void Listele(int stokId)
        {
            try
            {
                // The currency table is left-joined so that prices with no matching currency still
                // appear, with an empty currency name.
                string strSql = @"SELECT  SatisFiyatID, ListeSiraNo,SatisFiyati, StokKodu,StokIsmi,DovizIsmi
                                 FROM STOK_KARTLARI INNER JOIN SATIS_FIYATLARI ON Fk_StokID=StokID 
                                 LEFT JOIN DOVIZ_CINSLERI ON DovizCinsi=DovizCinsID                                  
                                 WHERE Fk_StokID=@StokId";

                SqlCommand cmd = new SqlCommand(strSql, SqlHelper.DinamikConn);

                cmd.Parameters.AddWithValue("@StokId", stokId);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                DataTable datatable = new DataTable();

                da.Fill(datatable);

                gcSatisListe.DataSource = datatable;
            }
            catch (Exception ex)
            {
                // On failure the grid stays unbound and the constructor still returns, so the form
                // opens empty.
                CommonHelper.WriteLog("Veri çekme", ex.Message);

                XtraMessageBox.Show(@"Veritabanından veriler çekilemedi." + ex.Message, @"Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region ButonlarinTiklanmaOlaylari

        private void btnTamam_Click(object sender, EventArgs e)
        {
            if (gvSatisListe.FocusedRowHandle >= 0)
            {
                var satisFiyatId = gvSatisListe.GetRowCellValue(gvSatisListe.FocusedRowHandle, "SatisFiyatID");

                SatisFiyatId = Convert.ToInt32(satisFiyatId);

                Close();
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
