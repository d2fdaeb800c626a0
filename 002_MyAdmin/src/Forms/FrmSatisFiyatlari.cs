/*
 * Lists, adds, deletes and opens the sale prices of the stock item passed to the constructor.
 * listele fills the shared datatable for _stokId and binds it to the grid. The constructor calls
 * it, and so do the Detay and Ekle handlers once their FrmSatisFiyati dialog closes, so changes
 * made there show up. A right click replaces the grid's own menu with mnIslemler and focuses the
 * clicked row, and each menu handler works on the focused row. Sil deletes in the database and
 * then removes the row from datatable instead of reloading.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.Utils.Menu;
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
    public partial class FrmSatisFiyatlari : XtraForm
    {
        #region Değişkenler

        /// <summary>
        /// Kept as a field because mnSil removes deleted rows from it directly; listele replaces it
        /// with a new table on every reload.
        /// </summary>
        private DataTable datatable;

        private readonly int _stokId;

        #endregion

        #region Constructor

        public FrmSatisFiyatlari(int stokID)   //parametre olarak gelen stokID yi altındaki değerlerde kullanacağız
        {
            InitializeComponent();

            _stokId = stokID;   //verilen stok ID yi buradaki _stokId değişkenine atıyorum

            listele();
        }

        #endregion

        #region Listeleme

        private void listele()
        {
            try
            {
                string strSql = @"SELECT SatisFiyatID,ListeSiraNo,SatisFiyati,DovizIsmi,IskontoYuzdesi 
                           FROM SATIS_FIYATLARI LEFT JOIN DOVIZ_CINSLERI ON DovizCinsi=DovizCinsID Where Fk_StokID=@StokID ";

                SqlCommand cmd = new SqlCommand(strSql, SqlHelper.DinamikConn);

                cmd.Parameters.AddWithValue("@StokID", _stokId);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                datatable = new DataTable();

                da.Fill(datatable);

                gcSatisListe.DataSource = datatable;
            }
            catch (Exception ex)
            {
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
                var SecilenStokID = gvSatisListe.GetRowCellValue(gvSatisListe.FocusedRowHandle, "StokID");

                SecilenStokID = Convert.ToInt32(SecilenStokID);

                Close();
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region DevExpress ile Sağ Tık Menü Oluşturma

        private void gvSatisListe_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                var cnt = e.Menu.Items.Count;

                // Walks from the last index down so that each removal does not shift the items
                // still to be visited.
                for (var i = cnt - 1; i >= 0; i--)
                {
                    var item = e.Menu.Items[i];   //Bütün MenuItemleri tek tek kaldırdım

                    e.Menu.Items.Remove(item);
                }
            }
            catch
            {
                // ignored
            }

            // Focuses the row under the cursor so that the menu handlers, which all read
            // FocusedRowHandle, act on the right-clicked row.
            gvSatisListe.FocusedRowHandle = e.HitInfo.RowHandle;

            mnIslemler.Show(gcSatisListe, e.Point);  // programlama ile showledi...bu yüzden sağ tar kapatıldı kodlama ile gerçekleştirildi..
        }

        #endregion

        #region MenuItemlerinTiklanmaOlaylari

        private void mnDetay_Click(object sender, EventArgs e)
        {
            var secilenRow = gvSatisListe.FocusedRowHandle;  //gridview deki seçilen satırı verir

            // A negative handle means no data row is focused, for example in an empty grid, so no
            // dialog opens.
            if (secilenRow < 0) return;

            var satisFiyatt = Convert.ToInt32(gvSatisListe.GetRowCellValue(secilenRow, "SatisFiyatID"));

            // Passes the sale price id with 0 as the second argument, whereas Ekle passes the
            // stock id with 1.
            var menu1 = new FrmSatisFiyati(satisFiyatt, 0);

            menu1.ShowDialog();

            listele();
        }

        private void mnEkle_Click(object sender, EventArgs e)
        {
            var secilenRow = gvSatisListe.FocusedRowHandle; //gridview deki seçilen satırı verir

            if (secilenRow < 0) return;

            // The new price is tied to the stock item this form was opened for, not to a value
            // read from the focused row.
            var secilenStokID = _stokId;   //gridview deki seçilen satırdaki StokID kolonundaki değeri secilenStokID ye atar

            var menu1 = new FrmSatisFiyati(secilenStokID, 1);

            menu1.ShowDialog();

            listele();
        }

        private void mnSil_Click(object sender, EventArgs e)
        {
            var secilenRow = gvSatisListe.FocusedRowHandle;

            if (secilenRow < 0) return;

            var secilenSatisFiyat = Convert.ToInt32(gvSatisListe.GetRowCellValue(secilenRow, "SatisFiyatID"));   //gridview deki seçilen satırdaki kolondaki değeri SatisFiyatIDye atar

            try
            {
                string deleteCommand = "DELETE FROM SATIS_FIYATLARI WHERE SatisFiyatID=@SatisFiyatID";
                SqlCommand command = new SqlCommand(deleteCommand, SqlHelper.DinamikConn);
                command.Parameters.AddWithValue("@SatisFiyatID", secilenSatisFiyat);
                // The delete runs before the grid row is removed, so a failed delete leaves the
                // row on screen and goes to the catch.
                command.ExecuteNonQuery();

                var silinecekRow = gvSatisListe.GetDataRow(secilenRow);

                // Removing the DataRow from the bound table updates the grid without a new query;
                // if no DataRow backs the handle, the table is left unchanged.
                if (silinecekRow != null) datatable.Rows.Remove(silinecekRow);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri silme", ex.Message);

                XtraMessageBox.Show(@"Veriler silinemedi." + ex.Message, @"Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
