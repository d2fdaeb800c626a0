/*
 * Maps stock units to numeric index values in an editable grid that reads and writes the
 * STOK_BIRIM_ESLESTIRMELERI table directly. The constructor fills the unit lookup and loads
 * existing mappings into a shared DataTable that always ends with one blank row for new entries.
 * When a cell editor closes, the focused row is saved with a single update-or-insert statement.
 * Adding a value to the trailing blank row appends a new blank row. The right-click menu deletes
 * the focused mapping from the database and from the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MyAdmin.Classes;
using MyDatabase;

namespace MyAdmin.Forms
{
    public partial class FrmPosBirimCevrimleri : XtraForm
    {
        /// <summary>
        /// Bound to the grid and shared by Listele, the save handler and the delete handler;
        /// Listele replaces it with a new instance on each call.
        /// </summary>
        DataTable datatable;
        public FrmPosBirimCevrimleri()
        {
            InitializeComponent();
            // Loads the unit lookup before the grid is bound, so Fk_StokBirimi ids can be shown as
            // BirimAdi text.
            BirimleriAl();
            Listele();
        }
        void BirimleriAl()
        {
            try
            {
                string sorgu = @"SELECT StokBirimID,
                                        BirimAdi
                                 FROM STOK_BIRIMLERI
                                 ORDER BY StokBirimID";
                SqlCommand komut = new SqlCommand();
                komut.Connection = SqlHelper.DinamikConn;
                komut.CommandText = sorgu;
                SqlDataAdapter adapter = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                // The lookup editor uses StokBirimID as its value and BirimAdi as its display
                // text, so a cell holding 3 shows the name of unit 3.
                cmbBirimler.DataSource = dt;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Birimler getirilirken hata meydana geldi:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        void Listele()
        {
            try
            {
                string sorgu = @"SELECT EslestirmeID,
                                        Fk_StokBirimi,
                                        KarsilikIndex
                               FROM STOK_BIRIM_ESLESTIRMELERI ";

                SqlCommand komut = new SqlCommand(sorgu, SqlHelper.DinamikConn);
                SqlDataAdapter adapter = new SqlDataAdapter(komut);
                datatable = new DataTable();
                adapter.Fill(datatable);
                // A blank row with every column DBNull gives the user a place to type a new
                // mapping; the save handler skips it until both fields are filled.
                datatable.Rows.Add(datatable.NewRow());
                gcPosEntegrasyonAyarlari.DataSource = datatable;

            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri Çekme", ex.Message);
                XtraMessageBox.Show("Birimler getirilemedi." + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void txtKarsilikIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are accepted; for example '7' is
            // typed, while '-' and '.' are swallowed.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void gvPosEntegrasyonAyarlari_HiddenEditor(object sender, EventArgs e)
        {
            int rowHandle = gvPosEntegrasyonAyarlari.FocusedRowHandle;
            // A negative handle means no data row is focused, so there is nothing to save.
            if (rowHandle < 0) return;

            // Incomplete rows, such as the trailing blank row with only a unit chosen, are not
            // written until both values exist.
            if (gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "Fk_StokBirimi") == DBNull.Value ||
                gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "KarsilikIndex") == DBNull.Value) return;
            int eslestirmeID = 0;
            // Rows added through NewRow have DBNull here; they are sent as id 0 so that the IF
            // EXISTS check takes the INSERT branch.
            if (gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "EslestirmeID") == DBNull.Value ||
                gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "EslestirmeID") == null)
                eslestirmeID = 0;
            else
                eslestirmeID = Convert.ToInt32(gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "EslestirmeID"));
            int StokBirimID = Convert.ToInt32(gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "Fk_StokBirimi"));
            int karsilik_index = Convert.ToInt32(gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "KarsilikIndex"));
            try
            {
                // The closing SELECT comes after both branches, and the returned identity is used
                // only when the row was new.
                string sorgu = @"IF EXISTS (SELECT 1 FROM STOK_BIRIM_ESLESTIRMELERI WHERE EslestirmeID=@EslestirmeID )
                                            UPDATE STOK_BIRIM_ESLESTIRMELERI
                                            SET Fk_StokBirimi=@Fk_StokBirimi,
                                                KarsilikIndex=@KarsilikIndex
                                            WHERE EslestirmeID=@EslestirmeID 
                                            ELSE
                                                INSERT INTO STOK_BIRIM_ESLESTIRMELERI (Fk_StokBirimi,KarsilikIndex)
                                            VALUES (@Fk_StokBirimi,@KarsilikIndex)
                                            SELECT CAST(SCOPE_IDENTITY() AS int)";
                SqlCommand komut = new SqlCommand(sorgu, SqlHelper.DinamikConn);
                komut.Parameters.AddWithValue("@EslestirmeID", eslestirmeID);
                komut.Parameters.AddWithValue("@Fk_StokBirimi", StokBirimID);
                komut.Parameters.AddWithValue("@KarsilikIndex", karsilik_index);
                object yeniID = komut.ExecuteScalar();
                // Writing the new identity back into the row makes later edits to the same row
                // take the UPDATE branch.
                if (eslestirmeID == 0 && yeniID != null && yeniID != DBNull.Value)
                    gvPosEntegrasyonAyarlari.SetRowCellValue(rowHandle, "EslestirmeID", Convert.ToInt32(yeniID));

                // This compares the grid row handle with the last table index; when the row just
                // saved was the trailing blank one, a fresh blank row is appended.
                if (rowHandle == datatable.Rows.Count - 1)
                    datatable.Rows.Add(datatable.NewRow());

            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri ekleme", ex.Message);
                XtraMessageBox.Show("Ekleme sırasında hata meydana geldi." + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvPosEntegrasyonAyarlari_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                int sayi = e.Menu.Items.Count;
                // Items are removed from last to first so that each removal leaves the indexes
                // still to be visited unchanged.
                for (int i = sayi - 1; i >= 0; i--)
                {
                    DevExpress.Utils.Menu.DXMenuItem nesne = e.Menu.Items[i];
                    e.Menu.Items.Remove(nesne);
                }
            }
            catch
            {
            }
            // The row under the cursor is focused first so that the delete item acts on the row
            // that was right-clicked.
            gvPosEntegrasyonAyarlari.FocusedRowHandle = e.HitInfo.RowHandle;
            mnIslemler.Show(gcPosEntegrasyonAyarlari, e.Point);
        }

        private void mnSil_Click(object sender, EventArgs e)
        {
            int rowHandle = gvPosEntegrasyonAyarlari.FocusedRowHandle;

            // Rows missing a unit or an index, such as the trailing blank row, are left alone.
            if (gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "Fk_StokBirimi") == DBNull.Value ||
               gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "KarsilikIndex") == DBNull.Value) return;
            int eslestirmeID = Convert.ToInt32(gvPosEntegrasyonAyarlari.GetRowCellValue(rowHandle, "EslestirmeID"));
            try
            {
                string sorgu = @"DELETE FROM STOK_BIRIM_ESLESTIRMELERI WHERE EslestirmeID=@EslestirmeID";
                SqlCommand komut = new SqlCommand(sorgu, SqlHelper.DinamikConn);
                komut.Parameters.AddWithValue("@EslestirmeID", eslestirmeID);
                komut.ExecuteNonQuery();
                // Removing the DataRow updates the grid without reloading from the database.
                datatable.Rows.Remove(gvPosEntegrasyonAyarlari.GetDataRow(rowHandle));
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri silme", ex.Message);
                XtraMessageBox.Show("Birimler silinemedi" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
