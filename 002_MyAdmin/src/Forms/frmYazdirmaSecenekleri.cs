/*
 * Shows print parameter rows whose Aciklama starts with the given search text and lets the user
 * pick one. Tamam copies the focused row's YazdirmaParametreID into a public property and closes
 * the form, so the caller reads the property afterwards. Vazgec closes the form without setting
 * it, leaving it at its default of 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MyDatabase;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MyAdmin.Classes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
namespace MyAdmin.Forms
{
    public partial class FrmYazdirmaSecenekleri : XtraForm
    {
        /// <summary>
        /// Stays 0 unless Tamam is pressed with a row focused.
        /// </summary>
        public int YazdirmaParametreID { get; set; }
        public FrmYazdirmaSecenekleri(int yazdirmaParametreId, string aramaMetni)
        {
            InitializeComponent();
            Listele(yazdirmaParametreId, aramaMetni);
        }

        void Listele(int yazdirmaParametreId, string aramaMetni)
        {
            try
            {
                string sorguCumlesi = @"Select YazdirmaParametreID,Aciklama,TaslakDosyaYolu,YaziciYolu,Durum From YAZDIRMA_PARAMETRELERI 
                                 Where  Aciklama LIKE @AramaMetni";
                SqlCommand sorgu = new SqlCommand(sorguCumlesi, SqlHelper.DinamikConn);
                // Appending % turns this into a prefix match, so "Fat" becomes "Fat%". A null
                // search text becomes "%", which matches every non-null Aciklama. Any % or _ that
                // the user types also acts as a wildcard.
                sorgu.Parameters.AddWithValue("@AramaMetni", aramaMetni + "%");
                SqlDataAdapter da = new SqlDataAdapter(sorgu);

                DataTable dt = new DataTable();
                da.Fill(dt);
                
                gcYazdirmaListesi.DataSource = dt;
                
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("veri çekme",ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message,"Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        { 
            // With an empty grid the handle is negative, so the dialog stays open and the property
            // is not changed.
            if (gvYazdirmaListesi.FocusedRowHandle < 0) return;
            object deger = gvYazdirmaListesi.GetRowCellValue(gvYazdirmaListesi.FocusedRowHandle, "YazdirmaParametreID");
            YazdirmaParametreID = Convert.ToInt32(deger);
            this.Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
             this.Close();
        }
    }
}
