/*
 * Builds a list of stock rows and writes new prices for the chosen sales price list. The user
 * picks a price list in the combo, then fills grid rows by typing a code or barcode, by an F10
 * search dialog on the cell being edited, by importing a semicolon-separated file, or through the
 * constructor's code list. Each filled row shows the stock's current price as both old and new
 * price, and the user edits the new price. Saving writes only the changed rows, all in one
 * transaction. Handlers share the entered-cell indices, the clicked-row index and a re-entry flag,
 * and every stock lookup reads the selected combo item, so that combo needs a selection before any
 * lookup runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    public partial class FrmFiyatDegisikligi : Form
    {
        /// <summary>
        /// Row and column of the cell last entered, set by dgvStoklar_CellEnter; StoklariGetir
        /// reads the search text from this cell.
        /// </summary>
        int yazilanSatirIndexi;
        int yazilanKolonIndexi;
        /// <summary>
        /// Row under the last left or right mouse press that landed on a row; the delete menu
        /// removes this row. It starts at 0, so a delete before any click targets the first row.
        /// </summary>
        int silinecekSatirIndexi;
        /// <summary>
        /// True while dgvStoklar_CellValueChanged fills a row, so the cell writes it makes return
        /// at once instead of starting more lookups.
        /// </summary>
        bool bilgiGetirmeIslemi;

        #region Oluşturucular
        public FrmFiyatDegisikligi()
        {
            InitializeComponent();

            // The combo is filled during construction because every later lookup and the save read
            // the selected list number from it.
            SatisFiyatTanimlariniGetir();
        }

        /// <summary>
        /// Adds one row per given code. Each row is inserted just above the grid's new-row
        /// placeholder at index Rows.Count - 1. Writing the code into column 0, the stock code
        /// column, raises CellValueChanged, which looks the stock up and fills the row.
        /// </summary>
        public FrmFiyatDegisikligi(List<string> aktarilanStokKodlari)
            : this()
        {
            foreach (string anaUrunAgacıStokKodu in aktarilanStokKodlari)
            {
                int yeniSatirIndeksi = dgvStoklar.Rows.Count - 1;
                dgvStoklar.Rows.Insert(yeniSatirIndeksi);
                dgvStoklar.CurrentCell = dgvStoklar[0, yeniSatirIndeksi];
                dgvStoklar.CurrentCell.Value = anaUrunAgacıStokKodu;
                dgvStoklar.CurrentRow.Cells[12].Value = 1;
            }
        }
        #endregion

        #region Metodlar
        /// <summary>
        /// DoEvents lets the status label repaint at once, even when it is called in the middle of
        /// other work.
        /// </summary>
        private void DurumAyarla(string durum, Color renk)
        {
            lblDurum.Text = durum;
            lblDurum.ForeColor = renk;
            Application.DoEvents();
        }

        /// <summary>
        /// Each item keeps Aciklama as its text and SiraNo as its value; the first item is selected
        /// when the table has any rows.
        /// </summary>
        private void SatisFiyatTanimlariniGetir()
        {
            cmbFiyatTuru.Items.Clear();
            DataTable satisFiyatTanimlari = SqlHelper.SatisFiyatTanimlariniAl();
            if (satisFiyatTanimlari != null)
            {
                foreach (DataRow dr in satisFiyatTanimlari.Rows)
                    cmbFiyatTuru.Items.Add(new ListItem(dr["Aciklama"].ToString(), dr["SiraNo"]));
            }
            cmbFiyatTuru.SelectedIndex = (cmbFiyatTuru.Items.Count > 0) ? 0 : -1;
        }

        /// <summary>
        /// Shows a selection dialog of stock cards with their prices from the selected list. When
        /// the chosen code comes back, it loads that stock and fills the current row. Errors are
        /// shown to the user and logged, and the row is left as it is.
        /// </summary>
        private void StoklariGetir()
        {
            try
            {
                SqlCommand cmdStoklar = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn
                };
                cmdStoklar.Parameters.Clear();
                FrmSecim frm = new FrmSecim("Stok Kartları", 700);
                string whereEk = string.Empty;
                int ayarSatisFiyatButonID = Convert.ToInt32((cmbFiyatTuru.SelectedItem as ListItem).Value);
                // A '*' in the entered text turns the search into a LIKE filter on the column
                // being edited; without one, the query has no WHERE clause and lists every stock
                // card.
                if (dgvStoklar.Rows[yazilanSatirIndexi].Cells[yazilanKolonIndexi].FormattedValue.ToString().IndexOf('*') >= 0)
                {
                    cmdStoklar.Parameters.AddWithValue("@SatisFiyatNo", ayarSatisFiyatButonID);
                    cmdStoklar.Parameters.AddWithValue("@DepoNo", Ayarlar.DepoNo);
                    // Each '*' becomes the SQL wildcard '%', so "KAL*" matches every value that
                    // starts with KAL; the pattern goes in as a parameter.
                    cmdStoklar.Parameters.AddWithValue("@KarsilastirmaAlani", dgvStoklar.Rows[yazilanSatirIndexi].Cells[yazilanKolonIndexi].FormattedValue.ToString().Trim().Replace('*', '%'));
                    if (dgvStoklar.Columns[yazilanKolonIndexi].Name == "clmStokKodu")
                        whereEk = " WHERE S.StokKodu LIKE @KarsilastirmaAlani ";
                    else if (dgvStoklar.Columns[yazilanKolonIndexi].Name == "clmBarkodu")
                        whereEk = " WHERE BT.Barkod LIKE @KarsilastirmaAlani ";
                    else if (dgvStoklar.Columns[yazilanKolonIndexi].Name == "clmStokIsmi")
                        whereEk = " WHERE S.StokIsmi LIKE @KarsilastirmaAlani ";
                }
                else
                {
                    cmdStoklar.Parameters.AddWithValue("@SatisFiyatNo", Convert.ToInt16((cmbFiyatTuru.SelectedItem as ListItem).Value));
                    cmdStoklar.Parameters.AddWithValue("@DepoNo", Ayarlar.DepoNo);
                }
                // The left joins keep stock cards that have no price in this list (the price then
                // shows as 0) or no barcode. A card with several barcodes yields one row per
                // barcode, and DISTINCT drops only rows that are exact duplicates.
                cmdStoklar.CommandText =
                            "SELECT DISTINCT S.StokKodu,\r\n" +
                                             "ISNULL(BT.Barkod,'') Barkod,\r\n" +
                                             "S.StokIsmi,\r\n" +
                                             "ISNULL(SF.SatisFiyati,0) SatisFiyati \r\n" +
                             "FROM STOK_KARTLARI S LEFT JOIN SATIS_FIYATLARI SF ON (S.StokID=SF.Fk_StokID) AND (SF.ListeSiraNo=@SatisFiyatNo) \r\n" +
                                                  "LEFT JOIN BARKOD_TANIMLARI BT ON (S.StokID=BT.Fk_StokID)" + whereEk + " ORDER BY S.StokIsmi";

                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmdStoklar);
                DataTable stoklar = new DataTable();
                dataAdapter.Fill(stoklar);
                frm.dgvSelectionList.DataSource = stoklar;
                frm.dgvSelectionList.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[0].HeaderText = "STOK KODU";
                frm.dgvSelectionList.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[1].HeaderText = "BARKODU";
                frm.dgvSelectionList.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                frm.dgvSelectionList.Columns[2].HeaderText = "STOK İSMİ";
                frm.dgvSelectionList.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[3].HeaderText = "FİYATI";
                frm.dgvSelectionList.Columns[3].DefaultCellStyle.Format = "C2";
                frm.dgvSelectionList.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                frm.ShowDialog();

                if (frm.Sonuc1Getir() != null)
                {
                    // Mode 0 looks the stock up by code, the same mode CellValueChanged uses for
                    // the code column.
                    DataTable stok = SqlHelper.StokBilgileriAl(0, frm.Sonuc1Getir().ToString(), ayarSatisFiyatButonID);
                    if (stok!= null && stok.Rows.Count > 0)
                    {
                        DataRow dr = stok.Rows[0];
                        dgvStoklar.CurrentRow.Cells["clmStokID"].Value = Convert.ToInt32(dr["StokID"]);
                        dgvStoklar.CurrentRow.Cells["clmStokKodu"].Value = dr["StokKodu"].ToString();
                        dgvStoklar.CurrentRow.Cells["clmBarkodu"].Value = dr["Barkod"].ToString();
                        dgvStoklar.CurrentRow.Cells["clmStokIsmi"].Value = dr["StokIsmi"].ToString();
                        // Old and new price both start at the current list price, so an untouched
                        // row counts as unchanged when saving.
                        dgvStoklar.CurrentRow.Cells["clmEskiFiyati"].Value = Convert.ToDecimal(dr["SatisFiyati"]);
                        dgvStoklar.CurrentRow.Cells["clmYeniFiyati"].Value = Convert.ToDecimal(dr["SatisFiyati"]);
                        // The colour marks a row that resolved to a stock card; the save loop
                        // skips rows whose old price is still empty.
                        dgvStoklar.CurrentRow.DefaultCellStyle.BackColor = Color.YellowGreen;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, $"Stok kartları getirilirken bir hata meydana geldi.\nHata: {ex.Message}", "Hata", SesDosyaYollari.Hata);
                CommonHelper.WriteLog("FrmFiyatDegisikligi", "StoklariGetir()", $"HATA: {ex.Message}");
            }
        }
        #endregion

        #region Olaylar
        /// <summary>
        /// Saves the changed prices. It skips rows with no old price, such as unresolved rows and
        /// the new-row placeholder, and rows whose new price equals the old one. For each remaining
        /// row it updates the existing price record when SatisFiyatiIDGetir returns an id above 0,
        /// and inserts one otherwise. Any exception rolls back every row.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Disabling the button also blocks Ctrl+S, which checks Enabled, so a second save
            // cannot start while this one runs.
            btnKaydet.Enabled = false;
            SqlTransaction myTrans = null;
            try
            {
                myTrans = SqlHelper.DinamikConn.BeginTransaction();
                DateTime now = SqlHelper.ServerTarihiniAl(myTrans);
                foreach (DataGridViewRow dr in dgvStoklar.Rows)
                {
                    if (dr.Cells["clmEskiFiyati"].Value == null)
                        continue;

                    int satisFiyatNo = Convert.ToInt32((cmbFiyatTuru.SelectedItem as ListItem).Value);
                    int stokID = Convert.ToInt32(dr.Cells["clmStokID"].Value);
                    string stokKodu = dr.Cells["clmStokKodu"].Value.ToString();
                    double eskiFiyat = Convert.ToDouble(dr.Cells["clmEskiFiyati"].Value);
                    double yeniFiyat = Convert.ToDouble(dr.Cells["clmYeniFiyati"].Value);
                    // Both prices are converted to double and compared exactly; for example, old
                    // 12.50 and new 12.50 skips the row.
                    if (eskiFiyat == yeniFiyat)
                        continue;

                    int satisFiyatiID = SqlHelper.SatisFiyatiIDGetir(stokID, satisFiyatNo, myTrans);
                    SatisFiyati satisFiyati = new SatisFiyati(stokID, satisFiyatNo, yeniFiyat, DateTime.Now);
                    if (satisFiyatiID > 0)
                        SqlHelper.SatisFiyatiGuncelle(satisFiyatiID, satisFiyati, myTrans);
                    else
                        SqlHelper.SatisFiyatiEkle(satisFiyati, myTrans);
                }
                myTrans.Commit();
                CommonHelper.UyariGoruntule(MesajTipi.Bilgi, "Fiyat değişiklikleri başarıyla kaydedildi.", "Bilgi", SesDosyaYollari.KayitBulundu);
            }
            catch (Exception ex)
            {
                // myTrans is still null when BeginTransaction itself throws, so there is nothing
                // to roll back.
                myTrans?.Rollback();
                CommonHelper.WriteLog("FrmFiyatDegisikligi", "btnKaydet_Click()", $"HATA: {ex.Message}");
                CommonHelper.UyariGoruntule(MesajTipi.Hata, $"Fiyatlar kaydedilirken bir hata meydana geldi.\r\nHata:{ex.Message}", "Fiyatlar Kaydedilemedi", SesDosyaYollari.Hata);
            }
            // Reached after success and after failure, so the button always comes back.
            btnKaydet.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This handler is attached to the cell's editing text box, so F10 works while the user is
        /// typing. Moving to the next row and back ends the edit and commits the typed text, so
        /// StoklariGetir can read it as the cell's formatted value. On the last row, the
        /// placeholder, no move is made. Only the code, barcode and name columns open the search.
        /// </summary>
        private void dgvStoklarCell_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                int satirIndex = dgvStoklar.CurrentCell.RowIndex;
                int kolonIndex = dgvStoklar.CurrentCell.ColumnIndex;
                string kolonAdi = dgvStoklar.Columns[kolonIndex].Name;
                if (satirIndex != dgvStoklar.Rows.Count - 1)
                {
                    dgvStoklar.CurrentCell = dgvStoklar[kolonIndex, satirIndex + 1];
                    dgvStoklar.CurrentCell = dgvStoklar[kolonIndex, satirIndex];
                }
                if (kolonAdi == "clmStokKodu" || kolonAdi == "clmBarkodu" || kolonAdi == "clmStokIsmi")
                    StoklariGetir();
            }
        }

        private void dgvStoklar_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index is stored as it is, so a later F10 search reads whichever cell
            // these indices name.
            yazilanSatirIndexi = e.RowIndex;
            yazilanKolonIndexi = e.ColumnIndex;
        }

        /// <summary>
        /// A non-empty code or barcode entry starts a direct lookup, by code in mode 0 and by
        /// barcode in mode 1; when a stock is found, the row is filled and coloured. Edits to the
        /// name or price columns only toggle the flag. Header indices below 0 are ignored.
        /// </summary>
        private void dgvStoklar_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndexi = e.RowIndex;
            int columnIndexi = e.ColumnIndex;
            if (rowIndexi < 0 || columnIndexi < 0 || bilgiGetirmeIslemi)
                return;

            bilgiGetirmeIslemi = true;
            string columnAdi = dgvStoklar.Columns[columnIndexi].Name;
            string degerStr = dgvStoklar[columnIndexi, rowIndexi].FormattedValue.ToString();
            if ((columnAdi == "clmStokKodu" || columnAdi == "clmBarkodu") && !string.IsNullOrEmpty(degerStr))
            {
                DataTable stok = null;
                int satisFiyatNo = Convert.ToInt32((cmbFiyatTuru.SelectedItem as ListItem).Value);
                if (columnAdi == "clmStokKodu")
                    stok = SqlHelper.StokBilgileriAl(0, degerStr, satisFiyatNo);
                else if (columnAdi == "clmBarkodu")
                    stok = SqlHelper.StokBilgileriAl(1, degerStr, satisFiyatNo);
                
                if (stok != null && stok.Rows.Count > 0)
                {
                    DataRow dr = stok.Rows[0];
                    dgvStoklar.CurrentRow.Cells["clmStokID"].Value = Convert.ToInt32(dr["StokID"]);
                    dgvStoklar.CurrentRow.Cells["clmStokKodu"].Value = dr["StokKodu"].ToString();
                    dgvStoklar.CurrentRow.Cells["clmBarkodu"].Value = dr["Barkod"].ToString();
                    dgvStoklar.CurrentRow.Cells["clmStokIsmi"].Value = dr["StokIsmi"].ToString();
                    dgvStoklar.CurrentRow.Cells["clmEskiFiyati"].Value = Convert.ToDecimal(dr["SatisFiyati"]);
                    dgvStoklar.CurrentRow.Cells["clmYeniFiyati"].Value = Convert.ToDecimal(dr["SatisFiyati"]);
                    dgvStoklar.CurrentRow.DefaultCellStyle.BackColor = Color.YellowGreen;
                }
                // Focus goes back to the row's first column whether or not a stock was found,
                // ready for the next entry.
                dgvStoklar.CurrentCell = dgvStoklar[0, rowIndexi];
            }
            bilgiGetirmeIslemi = false;
        }

        private void dgvStoklar_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // The editing control is reused from cell to cell, so the handler is removed
                // before it is added; this keeps exactly one subscription.
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                // Attach the KeyDown event handler
                tb.KeyDown -= new KeyEventHandler(dgvStoklarCell_KeyDown);
                tb.KeyDown += new KeyEventHandler(dgvStoklarCell_KeyDown);
            }
        }

        /// <summary>
        /// Makes Enter move right along the row, skipping hidden cells, instead of down. At the
        /// last column, a resolved row moves to the next row's first cell and an unresolved row
        /// goes back to its own first cell. Example: from clmYeniFiyati (index 4), the index
        /// becomes 5, the hidden clmStokID, which is the last column, so a filled row moves to row
        /// + 1, column 0.
        /// </summary>
        private void dgvStoklar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Stops the grid's own Enter handling, which would move down a row.
                e.SuppressKeyPress = true;
                int columnIndex = dgvStoklar.CurrentCell.ColumnIndex;
                int rowIndex = dgvStoklar.CurrentCell.RowIndex;
                if (columnIndex == dgvStoklar.Columns.Count - 1 && dgvStoklar.CurrentRow.Cells["clmEskiFiyati"].Value != null)
                {
                    dgvStoklar.CurrentCell = dgvStoklar[0, rowIndex + 1];
                    return;
                }
                else if (columnIndex == dgvStoklar.Columns.Count - 1 && dgvStoklar.CurrentRow.Cells["clmEskiFiyati"].Value == null)
                {
                    dgvStoklar.CurrentCell = dgvStoklar[0, rowIndex];
                    return;
                }
                columnIndex++;
                while (!dgvStoklar[columnIndex, rowIndex].Visible)
                {
                    if (columnIndex == dgvStoklar.Columns.Count - 1 && dgvStoklar.CurrentRow.Cells["clmEskiFiyati"].Value != null)
                    {
                        dgvStoklar.CurrentCell = dgvStoklar[0, rowIndex + 1];
                        return;
                    }
                    else if (columnIndex == dgvStoklar.Columns.Count - 1 && dgvStoklar.CurrentRow.Cells["clmEskiFiyati"].Value == null)
                    {
                        dgvStoklar.CurrentCell = dgvStoklar[0, rowIndex];
                        return;
                    }
                    columnIndex++;
                }
                dgvStoklar.CurrentCell = dgvStoklar[columnIndex, rowIndex];
            }
        }

        private void dgvStoklar_MouseDown(object sender, MouseEventArgs e)
        {
            // Left presses are tracked as well, so the delete menu acts on the row that was last
            // clicked.
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hti = dgvStoklar.HitTest(e.X, e.Y);
                // Clicks on headers or on empty grid area give a negative row, and the previous
                // index is kept.
                if (hti.RowIndex >= 0)
                    silinecekSatirIndexi = hti.RowIndex;
            }
        }

        private void FrmFiyatDegisikligi_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees these keys before the focused control
            // does.
            if (e.Control && e.KeyCode == Keys.S && btnKaydet.Enabled)
                btnKaydet_Click(btnKaydet, e);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Imports rows from a text file that the user selects, with fields separated by ';'.
        /// Reading stops at the first empty line or at the end of the file. Lines with fewer than
        /// two non-empty fields are skipped. For "ABC;2", "ABC" is placed in a new row. If the
        /// second field cannot be parsed, TryParse sets the number to 0, not 1.
        /// </summary>
        private void mnDosyadanAl_Click(object sender, EventArgs e)
        {
            StreamReader sr = null;
            try
            {
                string dosyaYolu = string.Empty;
                OpenFileDialog f = new OpenFileDialog();
                f.Title = "Lütfen Aktarılacak Dosyayı Seçiniz";
                f.Multiselect = false;

                DialogResult sonuc = f.ShowDialog();
                if (sonuc == DialogResult.OK)
                    dosyaYolu = f.FileName;
                else
                    return;

                sr = new StreamReader(dosyaYolu);
                string satrYazisi = string.Empty;
                while (!string.IsNullOrEmpty((satrYazisi = sr.ReadLine())))
                {
                    string[] array = satrYazisi.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    if (array.Length < 2)
                        continue;
                    string stokKodu = array[0].Trim();
                    int satisFiyatButonNo = 1;
                    int.TryParse(array[1], out satisFiyatButonNo);
                    int yeniSatirIndeksi = dgvStoklar.Rows.Count - 1;
                    dgvStoklar.Rows.Insert(yeniSatirIndeksi);
                    // The text is written into column 1, the barcode column, so CellValueChanged
                    // runs its lookup in barcode mode.
                    dgvStoklar.CurrentCell = dgvStoklar[1, yeniSatirIndeksi];
                    dgvStoklar.CurrentCell.Value = stokKodu;
                    dgvStoklar.CurrentRow.Cells[12].Value = satisFiyatButonNo;
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, $"Dosyadan alma işlemi yapılırken bir hata meydana geldi.\nHata: {ex.Message}", "Hata", SesDosyaYollari.Hata);
                CommonHelper.WriteLog("FrmDepolarArasiSevkFisi", "mnDosyadanAl_Click()", $"HATA: {ex.Message}");
            }
            finally
            {
                // The finally block also closes the reader when an exception ends the loop early;
                // when the dialog was cancelled, sr is still null.
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
            }
        }

        private void mnSatirSil_Click(object sender, EventArgs e)
        {
            // The grid does not allow the new-row placeholder to be removed, so it is excluded
            // here.
            if (silinecekSatirIndexi >= 0 && !dgvStoklar.Rows[silinecekSatirIndexi].IsNewRow)
            {
                dgvStoklar.Rows.RemoveAt(silinecekSatirIndexi);
                DurumAyarla("Satır silindi.", Color.Blue);
            }
        }
        #endregion
    }
}
