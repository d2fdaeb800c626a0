/*
 * Shows the cash in/out entries for the day chosen in the date picker and lets the user add or
 * delete entries. Every change goes through SqlHelper and then GirisCikislariGetir reloads the
 * grid, so the grid is always rebuilt from the database rather than edited in place. The two text
 * boxes open a numeric pad and an on-screen keyboard when clicked. The eklendi flag stops those
 * dialogs from opening while an add is moving focus. The row last clicked in the grid is kept in
 * seciliGirisCikisSatirIndex for the delete menu.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleVio.Classes;
using System.Drawing;
using System.Data.SqlClient;

namespace BraleVio
{
    public partial class FrmKasaGirisCikisIslemleri : Form
    {
        #region Variables
        /// <summary>
        /// Row index from the last left or right mouse-down on the grid; -1 when the click missed
        /// every row, which makes the delete menu do nothing.
        /// </summary>
        int seciliGirisCikisSatirIndex = -1;
        /// <summary>
        /// True only while btnEkle_Click runs, so that moving focus back to the amount box there
        /// does not open the numeric pad.
        /// </summary>
        Boolean eklendi = false;
        #endregion

        #region Constructor
        public FrmKasaGirisCikisIslemleri()
        {
            InitializeComponent();

            // Setting the value here can raise dtpTarih_ValueChanged, which is already wired, so
            // the grid may load more than once during construction.
            dtpTarih.Value = DateTime.Now;

            GirisCikislariGetir(dtpTarih.Value);

            dtpTarih_ValueChanged(null, null);
            // The grid's columns come from the designer and bind by DataPropertyName to the
            // query's column aliases.
            dgvGirisCikislar.AutoGenerateColumns = false;
            dgvGirisCikislar.RowTemplate.MinimumHeight = 40;
            dgvGirisCikislar.Font = new System.Drawing.Font("Tahoma", 14.25F);

            dgvGirisCikislar.ClearSelection();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Loads every entry whose TarihSaat falls on the calendar day of tarih. For example, 15.03
        /// 14:20 gives a range from 15.03 00:00:00.000 to 15.03 23:59:59.999. Errors are logged and
        /// shown, not thrown.
        /// </summary>
        private void GirisCikislariGetir(DateTime tarih)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = SqlHelper.DinamikConn;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@BaslangicTarihi", tarih.Date);
                cmd.Parameters.AddWithValue("@BitisTarihi", tarih.Date.AddDays(1).AddMilliseconds(-1));
                // The Tutar column is split by IslemTipi: 0 goes to GirisTutari, 1 goes to
                // CikisTutari, and the other column gets 0. In the self join every KGC1 row
                // matches at least itself, and the GROUP BY folds the extra matches back into one
                // row per entry. The LEFT JOIN keeps entries that have no matching personnel.
                cmd.CommandText = @" SELECT KGC1.KasaGirisCikisID, 
                                         KGC1.Aciklama, 
                                         (CASE
                                              WHEN KGC1.IslemTipi = 0
                                              THEN KGC1.Tutar
                                              ELSE 0
                                          END) GirisTutari, 
                                         (CASE
                                              WHEN KGC1.IslemTipi = 1
                                              THEN KGC1.Tutar
                                              ELSE 0
                                          END) CikisTutari,  
                                         (CP.CariPersonelAdi + ' ' +  CP.CariPersonelSoyadi) Plasiyer, 
                                         KGC1.TarihSaat
                                  FROM [KASA_GIRIS_CIKISLAR] KGC1
                                       INNER JOIN [KASA_GIRIS_CIKISLAR] KGC2 ON KGC1.TarihSaat > KGC2.TarihSaat
                                                                              OR (KGC1.TarihSaat = KGC2.TarihSaat
                                                                                  AND KGC1.TarihSaat >= KGC2.TarihSaat)
                                       LEFT JOIN CARI_PERSONELLER CP ON KGC1.PlasiyerKodu = CP.CariPersonelKodu
                                  WHERE KGC1.TarihSaat BETWEEN @BaslangicTarihi AND @BitisTarihi
                                  GROUP BY KGC1.KasaGirisCikisID, 
                                           KGC1.Aciklama, 
                                           KGC1.IslemTipi, 
                                           KGC1.Tutar, 
                                           KGC1.TarihSaat, CP.CariPersonelAdi ,  CP.CariPersonelSoyadi
                                  ORDER BY KGC1.TarihSaat";

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);

                dgvGirisCikislar.DataSource = dt;
                dgvGirisCikislar.ClearSelection();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog(GetType().Name + "()",
                                      System.Reflection.MethodBase.GetCurrentMethod().Name + "()",
                                      string.Format("HATA: {0}", ex.Message));
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Kasa Giriş - Çıkışları getirilirken bir hata meydana geldi." + "\nHata: " + ex.Message, "Hata", "", false);
            }
        }
        #endregion Functions

        #region Events
        /// <summary>
        /// Saves one entry from the form fields and then reloads the day so the new row appears.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                eklendi = true;
                // Convert.ToByte(bool) gives 1 when "Çıkış" is checked and 0 for "Giriş", which
                // matches the IslemTipi values the query reads.
                byte islemTipi = Convert.ToByte(rbIslemTipiCikis.Checked);
                double tutar = 0;
                string aciklama = txtGirisCikisAciklama.Text.Trim();
                DateTime tarih = dtpTarih.Value;

                // If the text does not parse, tutar is 0, and that 0 is what gets saved.
                Double.TryParse(txtGirisCikisTutar.Text, out tutar);

                SqlHelper.KasaGirisCikisEkle(islemTipi, tarih, tutar, aciklama);

                // Clearing the boxes raises their TextChanged handlers, and those disable btnEkle
                // again.
                txtGirisCikisTutar.Clear();
                txtGirisCikisAciklama.Clear();
                GirisCikislariGetir(dtpTarih.Value);

                txtGirisCikisTutar.Focus();
                eklendi = false;
                dgvGirisCikislar.ClearSelection();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("btnEkle_Click()-",
                                      "Ekle()",
                                      string.Format("HATA: {0}", ex.Message));
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Kasa Giriş - Çıkış işlemi kaydedilirken bir hata meydana geldi." + "\nHata: " + ex.Message, "Hata", "", false);
            }
        }

        /// <summary>
        /// Records the clicked row so a right-click selects the row before the context menu's
        /// delete runs against it.
        /// </summary>
        private void dgvGirisCikislar_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest returns RowIndex -1 for headers and empty space, so only a real row is
            // selected.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo info = dgvGirisCikislar.HitTest(e.X, e.Y);

                seciliGirisCikisSatirIndex = info.RowIndex;

                dgvGirisCikislar.ClearSelection();

                if (seciliGirisCikisSatirIndex >= 0)
                    dgvGirisCikislar.Rows[seciliGirisCikisSatirIndex].Selected = true;
            }
        }

        private void dtpTarih_ValueChanged(object sender, EventArgs e)
        {
            DateTime baslangicTarihi = dtpTarih.Value.Date;
            GirisCikislariGetir(baslangicTarihi);
        }

        /// <summary>
        /// Deletes the entry for the row recorded in seciliGirisCikisSatirIndex, after the user
        /// says yes, and then reloads the day.
        /// </summary>
        private void mnGirisCikisSil_Click(object sender, EventArgs e)
        {
            if (seciliGirisCikisSatirIndex >= 0)
            {
                DialogResult dialogResult = CommonHelper.UyariGoruntule(MesajTipi.Soru,
                                                                        "İşlem Silinsin mi",
                                                                        "Seçili Giriş - Çıkış işlemi silinsin mi? Bu işlem geri alınamaz!",
                                                                        "", false);
                if (dialogResult == DialogResult.Yes)
                {
                    try
                    {
                        // The ID is read from the hidden KasaGirisCikisID column by its name, not
                        // by its position.
                        int KasaGirisCikisID = Convert.ToInt32(dgvGirisCikislar.Rows[seciliGirisCikisSatirIndex].Cells[clmKasaGirisCikisID.Name].Value);

                        SqlHelper.KasaGirisCikisSil(KasaGirisCikisID);

                        GirisCikislariGetir(dtpTarih.Value.Date);
                        CommonHelper.UyariGoruntule(MesajTipi.Bilgi, "Giriş - Çıkış işlemi silindi.", "Bilgi", "", false);

                        dgvGirisCikislar.ClearSelection();
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.WriteLog(GetType().Name + "()",
                                              System.Reflection.MethodBase.GetCurrentMethod().Name + "()",
                                              string.Format("HATA: {0}", ex.Message));
                        CommonHelper.UyariGoruntule(MesajTipi.Hata, "Giriş - Çıkış işlemi silinirken bir hata meydana geldi." + "\nHata: " + ex.Message, "Hata", "", false);
                    }
                }
            }
        }

        /// <summary>
        /// Both this handler and the next one use the same rule: the button is enabled only when
        /// the trimmed description and the untrimmed amount text are both non-empty.
        /// </summary>
        private void txtGirisCikisTutar_TextChanged(object sender, EventArgs e)
        {
            btnEkle.Enabled = !string.IsNullOrEmpty(txtGirisCikisAciklama.Text.Trim()) && !string.IsNullOrEmpty(txtGirisCikisTutar.Text);
        }

        private void txtGirisCikisAciklama_TextChanged(object sender, EventArgs e)
        {
            btnEkle.Enabled = !string.IsNullOrEmpty(txtGirisCikisAciklama.Text.Trim()) && !string.IsNullOrEmpty(txtGirisCikisTutar.Text);
        }

        private void txtGirisCikisTutar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtGirisCikisAciklama.Focus();
        }

        /// <summary>
        /// Wired to both Click and Enter on the amount box. It opens the numeric pad pre-filled
        /// with the current amount, or 0 when the box is empty.
        /// </summary>
        private void txtGirisCikisTutar_Enter(object sender, EventArgs e)
        {
            if (!eklendi)
            {
                Forms.FrmNumerikGiris frm = new Forms.FrmNumerikGiris("Lütfen Tutar Giriniz", txtGirisCikisTutar.Text == string.Empty ? 0d : Convert.ToDouble(txtGirisCikisTutar.Text));
                frm.ShowDialog();

                string MevcutTutar = txtGirisCikisTutar.Text;

                txtGirisCikisTutar.Text = frm.Deger.ToString();

                // Focus moves on to the description box only when the pad returned a different
                // value.
                if (MevcutTutar != frm.Deger.ToString())
                    txtGirisCikisAciklama.Focus();
            } 
        }

        /// <summary>
        /// Each formatting event recolours every row. Cells[2] is the GirisTutari column, so a row
        /// with no entry amount, which means an exit, turns red, and any other row turns light
        /// green.
        /// </summary>
        private void dgvGirisCikislar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            for (int i = 0; i < dgvGirisCikislar.Rows.Count; i++)
            {
                if (Convert.ToDouble(dgvGirisCikislar.Rows[i].Cells[2].Value) == 0)
                {
                    dgvGirisCikislar.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                }
                else
                {
                    dgvGirisCikislar.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Opens the on-screen keyboard pre-filled with the current description, then writes its
        /// result back. This raises TextChanged and updates btnEkle.
        /// </summary>
        private void txtGirisCikisAciklama_Click(object sender, EventArgs e)
        {
            if (!eklendi)
            {
                Forms.FrmSanalKlavye frm = new Forms.FrmSanalKlavye("Lütfen Açıklama Giriniz", "GİRİŞ", txtGirisCikisAciklama.Text, false);
                frm.ShowDialog();

                txtGirisCikisAciklama.Text = frm.Deger.ToString();
            }
        }

        /// <summary>
        /// Clears any row selected while the form was first being shown, so no entry looks chosen
        /// until the user clicks one.
        /// </summary>
        private void FrmKasaGirisCikisIslemleri_Shown(object sender, EventArgs e)
        {
            dgvGirisCikislar.ClearSelection();
        }

        #endregion
    }
}
