using DevExpress.XtraEditors;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    /// <summary>
    /// The till's settings (AYARLAR): one row per setting number, as BraleVio's Ayarlar reads them
    /// at start. A value typed into the grid is saved when its cell editor closes.
    /// </summary>
    public partial class FrmGeneralSettings : XtraForm
    {
        private DataTable datatable;

        public FrmGeneralSettings()
        {
            InitializeComponent();
            Listele();
        }

        private void Listele()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT AyarID,Aciklama,Deger FROM AYARLAR ORDER BY AyarID", SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                datatable = new DataTable();
                da.Fill(datatable);
                // A blank last row takes a setting that has no row yet.
                datatable.Rows.Add(datatable.NewRow());
                gcAyarlar.DataSource = datatable;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Ayarlar getirilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Saves the focused row: an existing setting gets the new value, a new number is
        /// inserted (the till only updates rows that exist).
        /// </summary>
        private void gvAyarlar_HiddenEditor(object sender, EventArgs e)
        {
            int rowHandle = gvAyarlar.FocusedRowHandle;
            if (rowHandle < 0) return;
            object ayarID = gvAyarlar.GetRowCellValue(rowHandle, "AyarID");
            // A row without a setting number stays only in the grid.
            if (ayarID == null || ayarID == DBNull.Value) return;
            object deger = gvAyarlar.GetRowCellValue(rowHandle, "Deger");
            object aciklama = gvAyarlar.GetRowCellValue(rowHandle, "Aciklama");
            try
            {
                string sql = @"IF EXISTS (SELECT 1 FROM AYARLAR WHERE AyarID=@AyarID)
                                   UPDATE AYARLAR SET Deger=@Deger,Aciklama=@Aciklama WHERE AyarID=@AyarID
                               ELSE
                                   INSERT INTO AYARLAR (AyarID,Deger,Aciklama) VALUES (@AyarID,@Deger,@Aciklama)";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@AyarID", Convert.ToInt32(ayarID));
                // The till reads Deger as text and treats a missing value as empty.
                cmd.Parameters.AddWithValue("@Deger", deger == null || deger == DBNull.Value ? "" : deger.ToString());
                cmd.Parameters.AddWithValue("@Aciklama", aciklama ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                if (rowHandle == datatable.Rows.Count - 1)
                    datatable.Rows.Add(datatable.NewRow());
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri kaydetme", ex.Message);
                XtraMessageBox.Show("Ayar kaydedilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
