/*
 * Lets the user search a tax office table and hand the chosen row's name back to the caller.
 * Search text, typed or entered through the on-screen keyboard form, becomes either a full-text
 * CONTAINS query (when Ayarlar.AkilliAramaAktif is set) or a prefix LIKE query, and the result is
 * bound to the grid. OK, a double-click or Enter on the grid stores the selected row's third cell
 * in _sonuc and closes the form. Cancel or Escape clear it. The caller reads it through SonucGetir
 * after the dialog closes.
 */
using BraleVio.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace BraleVio.Forms
{
    public partial class FrmVergiDaireSecimi : Form
    {
        /// <summary>
        /// Stays null unless OK is chosen while a row is selected; cancel paths reset it to null.
        /// </summary>
        private Object _sonuc;
        public FrmVergiDaireSecimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Meant to be read after the dialog closes; null means nothing was chosen.
        /// </summary>
        internal Object SonucGetir()
        {
            return _sonuc;
        }

        private void FrmVergiDaireSecimi_Shown(object sender, EventArgs e)
        {
            txtAramaMetni.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _sonuc = null;
            Close();
        }

        private void btnVergiDaireAra_Click(object sender, EventArgs e)
        {
            try
            {
                string strSQLComp = string.Empty;
                string akilliAramaMetni = string.Empty;
                if (Ayarlar.AkilliAramaAktif)
                {
                    string AramaMetni = String.Empty;
                    // Each word gets a trailing wildcard and is chained with near, e.g. "ankara
                    // merkez" becomes "ankara*" near"merkez*" with no space after near.
                    string[] SplittedAramaMetni = txtAramaMetni.Text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < SplittedAramaMetni.Length; i++)
                    {
                        if (i == SplittedAramaMetni.Length - 1)
                            AramaMetni += "\"" + SplittedAramaMetni[i] + "*\"";
                        else
                            AramaMetni += "\"" + SplittedAramaMetni[i] + "*\" near";
                    }

                    // Blank or whitespace-only input leaves strSQLComp empty, so the query has no
                    // WHERE clause and returns every row.
                    if (AramaMetni != "")
                    {
                        akilliAramaMetni = AramaMetni;
                        strSQLComp = "WHERE CONTAINS((OrjinalKodu,VergiDaireAdi,Il,Ilce), @AkilliAramaMetni)";
                    }
                }
                else
                {
                    // Prefix match on four columns; a user "*" becomes "%", so "an*ra" is sent as
                    // "an%ra%".
                    strSQLComp = " WHERE (OrjinalKodu LIKE @AramaMetni) OR (VergiDaireAdi LIKE @AramaMetni) OR (Il LIKE @AramaMetni) OR (Ilce LIKE @AramaMetni)";
                }


                SqlCommand cmd = new SqlCommand();
                cmd.Connection = SqlHelper.DinamikConn;
                cmd.Parameters.Clear();

                // Both parameters are always added, though the chosen WHERE clause uses at most
                // one of them.
                cmd.Parameters.AddWithValue("@AramaMetni", String.Format("{0}%", txtAramaMetni.Text.Trim().Replace('*', '%')));
                cmd.Parameters.AddWithValue("@AkilliAramaMetni", akilliAramaMetni);

                cmd.CommandText = @"SELECT [VergiDaireID]
                                    ,[OrjinalKodu]
                                    ,[VergiDaireAdi]
                                    ,[Il]
                                    ,[Ilce]
                                FROM [VERGI_DAIRELERI]
                                 " + strSQLComp;

                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);

                dgvSelectionList.DataSource = dt;

                // Result sets under 50 rows get 50-pixel-tall rows; larger ones keep the default
                // height.
                if ((dt != null) && (dt.Rows.Count < 50))
                {
                    foreach (DataGridViewRow dr in dgvSelectionList.Rows) dr.Height = 50;
                }

                dgvSelectionList.Focus();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Vergi daireleri getirilirken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                CommonHelper.WriteLog("CommonHelper", "btnUlkeAra_Click()", String.Format("HATA: {0}", ex.Message));
            }
        }

        private void btnVergiDaireAramaKlavye_Click(object sender, EventArgs e)
        {
            string Mesaj = String.Format("LÜTFEN ÜLKE GİRİNİZ");
            FrmSanalKlavye frmSanalKlavye = new FrmSanalKlavye(Mesaj, txtAramaMetni.Text, false);
            frmSanalKlavye.ShowDialog();
            // Compared before assigning so the search reruns only when the keyboard actually
            // changed the text.
            bool TextIsChanged = (txtAramaMetni.Text != frmSanalKlavye.Deger);
            txtAramaMetni.Text = frmSanalKlavye.Deger;
            if (TextIsChanged)
                btnVergiDaireAra_Click(null, null);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a child control has focus.
        /// </summary>
        private void FrmVergiDaireSecimi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _sonuc = null;
                Close();
            }
            else if (e.KeyCode == Keys.F9)
            {
                txtAramaMetni.Focus();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Index 2 counts the hidden ID column, so with the designer's column order it is
            // clmVergiDaireAdi; reordering columns changes what is returned.
            if (dgvSelectionList.SelectedRows.Count > 0)
                _sonuc = (dgvSelectionList.SelectedRows[0].Cells[2].FormattedValue); // VergiDaireAdi
            else
                _sonuc = null;
            Close();
        }

        private void dgvSelectionList_DoubleClick(object sender, EventArgs e)
        {
            btnOk_Click(null, null);
        }

        private void dgvSelectionList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnOk_Click(null, null);
        }

        /// <summary>
        /// Either mouse button selects the row under the pointer, and clicking outside any row
        /// clears the selection so OK then returns null.
        /// </summary>
        private void dgvSelectionList_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) || (e.Button == MouseButtons.Left))
            {
                System.Windows.Forms.DataGridView.HitTestInfo hti = dgvSelectionList.HitTest(e.X, e.Y);

                dgvSelectionList.ClearSelection();

                if (hti.RowIndex >= 0) dgvSelectionList.Rows[hti.RowIndex].Selected = true;
            }
        }

        private void txtAramaMetni_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Ara button.
            if (e.KeyCode == Keys.Return) btnVergiDaireAra_Click(sender, null);
        }
    }
}
