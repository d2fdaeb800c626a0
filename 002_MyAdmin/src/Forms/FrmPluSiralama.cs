using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MyAdmin.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    /// <summary>
    /// Order of the till's quick-sale (PLU) screen: the till sorts categories and a category's
    /// PLU items by their VisibleIndex (BraleVio SqlHelper.KategorileriAl, PLUListesiAl). Rows are
    /// moved in the lists and Kaydet writes each row's position as its VisibleIndex.
    /// </summary>
    public partial class FrmPluSiralama : XtraForm
    {
        private DataTable _kategoriler;
        private DataTable _urunler;

        public FrmPluSiralama()
        {
            InitializeComponent();
            Listele();
        }

        private void Listele()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT KategoriID,KategoriKodu,KategoriAdi FROM KATEGORILER ORDER BY VisibleIndex,KategoriAdi", SqlHelper.DinamikConn);
                _kategoriler = new DataTable();
                new SqlDataAdapter(cmd).Fill(_kategoriler);
                gcKategoriler.DataSource = _kategoriler;

                // Only the items the till puts on the PLU screen (IsPLU, NULL counting as 1).
                cmd = new SqlCommand(@"SELECT S.StokID,S.Fk_KategoriID,K.KategoriAdi,S.StokKodu,S.StokIsmi 
                                       FROM STOK_KARTLARI S INNER JOIN KATEGORILER K ON S.Fk_KategoriID=K.KategoriID 
                                       WHERE ISNULL(S.IsPLU,1)=1 
                                       ORDER BY K.VisibleIndex,K.KategoriAdi,S.VisibleIndex,S.StokIsmi", SqlHelper.DinamikConn);
                _urunler = new DataTable();
                new SqlDataAdapter(cmd).Fill(_urunler);
                gcUrunler.DataSource = _urunler;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Moves the focused row one place up (-1) or down (+1) by swapping it with its neighbour;
        /// an item only moves within its own category.
        /// </summary>
        private void Tasi(GridView gorunum, DataTable tablo, int yon, bool kategoriIcinde)
        {
            int satir = gorunum.FocusedRowHandle;
            int komsu = satir + yon;
            if (satir < 0 || komsu < 0 || komsu >= tablo.Rows.Count) return;
            if (kategoriIcinde && !Equals(tablo.Rows[satir]["Fk_KategoriID"], tablo.Rows[komsu]["Fk_KategoriID"])) return;
            object[] degerler = tablo.Rows[satir].ItemArray;
            tablo.Rows[satir].ItemArray = tablo.Rows[komsu].ItemArray;
            tablo.Rows[komsu].ItemArray = degerler;
            gorunum.FocusedRowHandle = komsu;
        }

        private void btnKategoriYukari_Click(object sender, EventArgs e)
        {
            Tasi(gvKategoriler, _kategoriler, -1, false);
        }

        private void btnKategoriAsagi_Click(object sender, EventArgs e)
        {
            Tasi(gvKategoriler, _kategoriler, 1, false);
        }

        private void btnUrunYukari_Click(object sender, EventArgs e)
        {
            Tasi(gvUrunler, _urunler, -1, true);
        }

        private void btnUrunAsagi_Click(object sender, EventArgs e)
        {
            Tasi(gvUrunler, _urunler, 1, true);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            SqlTransaction tran = SqlHelper.DinamikConn.BeginTransaction();
            try
            {
                for (int i = 0; i < _kategoriler.Rows.Count; i++)
                {
                    SqlCommand cmd = new SqlCommand("UPDATE KATEGORILER SET VisibleIndex=@VisibleIndex WHERE KategoriID=@KategoriID", SqlHelper.DinamikConn, tran);
                    cmd.Parameters.AddWithValue("@VisibleIndex", i + 1);
                    cmd.Parameters.AddWithValue("@KategoriID", _kategoriler.Rows[i]["KategoriID"]);
                    cmd.ExecuteNonQuery();
                }
                // An item's index is its place within its category.
                var siralar = new Dictionary<int, int>();
                foreach (DataRow urun in _urunler.Rows)
                {
                    int kategoriID = Convert.ToInt32(urun["Fk_KategoriID"]);
                    siralar[kategoriID] = siralar.TryGetValue(kategoriID, out int sira) ? sira + 1 : 1;
                    SqlCommand cmd = new SqlCommand("UPDATE STOK_KARTLARI SET VisibleIndex=@VisibleIndex WHERE StokID=@StokID", SqlHelper.DinamikConn, tran);
                    cmd.Parameters.AddWithValue("@VisibleIndex", siralar[kategoriID]);
                    cmd.Parameters.AddWithValue("@StokID", urun["StokID"]);
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
                XtraMessageBox.Show("Sıralama kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                tran.Rollback();
                CommonHelper.WriteLog("Sıralama kaydetme", ex.Message);
                XtraMessageBox.Show("Sıralama kaydedilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
