/*
 * Dialog that finds or creates a customer account for a phone number. Saving cleans up the phone
 * number and looks it up. If a match exists, the user confirms or declines it and the form closes
 * without inserting anything. Otherwise the next code with the 120 prefix is computed and a new
 * card is inserted. The caller reads CariKartId after the dialog closes. Each virtual-keyboard
 * button round-trips its field through FrmSanalKlavye.
 */
using System;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    public partial class FrmCariKayit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the lookup or insert result that CariKartId exposes to the caller.
        /// </summary>
        private int _cariKartId = 0;

        public FrmCariKayit(string cepTelefonu = "")
        {
            InitializeComponent();

            // A prefilled phone number makes the Shown handler focus Unvan1 instead.
            txtCepTelefonu.Text = cepTelefonu; // formu açarken telefonu formdaki txtCepTelefonu'ya atayacağız
        }

        private void btnCepTelefonuKlavye_Click(object sender, EventArgs e)
        {
            // The keyboard opens modally with the label as caption, and the field takes its Deger
            // value once the keyboard closes.
            var frm = new FrmSanalKlavye(lblCepTelefonu.Text, txtCepTelefonu.Text, false);
            frm.ShowDialog();
            txtCepTelefonu.Text = frm.Deger;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Fallback code, used when no existing code starting with 120 is found.
            string yeniCariKodu = "1200000000000";

            try
            {
                // Strips formatting so the lookup and the stored value match, e.g. "(555)
                // 123-45.67" becomes "5551234567".
                txtCepTelefonu.Text = txtCepTelefonu.Text.Trim().Replace("(", "").Replace(")", "").Replace("-", "").Replace(".", "").Replace(" ", "");

                _cariKartId = SqlHelper.CariIDGetir2(txtCepTelefonu.Text, null);

                if (_cariKartId > 0)
                {
                    var cariIsmi = SqlHelper.CariIsmiGetir(_cariKartId, null);

                    DialogResult dr = CommonHelper.UyariGoruntule(MesajTipi.Soru, $"Girilen cep telefonu ile eşleşen {cariIsmi} isimli bir cari hesap bulundu.\r\nBu hesap seçilsin mi?", "Cari Hesap Bulundu", "", false);

                    // Declining resets the id to 0 so the caller sees no selection.
                    if (dr != DialogResult.Yes)
                        _cariKartId = 0;

                    Close();
                    return;
                }

                var cmdKodBulVadeliCari = new System.Data.SqlClient.SqlCommand()
                {
                    Connection = SqlHelper.DinamikConn,
                    CommandText = @"SELECT TOP 1 CariKodu  FROM CARI_KARTLARI 
                       WHERE CariKodu LIKE '120%' ORDER BY CariKodu DESC"
                };

                // Takes the highest code by descending text order, parses it as Int64 and adds
                // one, e.g. 1200000000005 becomes 1200000000006.
                object obj = cmdKodBulVadeliCari.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                    yeniCariKodu = (Convert.ToInt64(obj) + 1).ToString();

                var cariKarti = new CariKarti(yeniCariKodu, txtCepTelefonu.Text.Trim(),
                                              txtUnvan1.Text.Trim(), txtUnvan2.Text.Trim(), txtTckimlikVkn.Text.Trim());

                _cariKartId = SqlHelper.CariKartiEkle(cariKarti, null);

                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open, so the user can retry or cancel.
                CommonHelper.WriteLog("Cari Kayıt", "Kaydet", ex.Message);
                CommonHelper.UyariGoruntule(MesajTipi.Hata, $"Cari hesap kaydı sırasında hata meydana geldi.\r\n{ex.Message}", "Hata", "", false);
            }
        }

        private void btnUnvan1Klavye_Click(object sender, EventArgs e)
        {
            var frm = new FrmSanalKlavye(lblUnvan1.Text, txtUnvan1.Text, false);
            frm.ShowDialog();
            txtUnvan1.Text = frm.Deger;
        }

        private void btnUnvan2Klavye_Click(object sender, EventArgs e)
        {
            var frm = new FrmSanalKlavye(lblUnvan2.Text, txtUnvan2.Text, false);
            frm.ShowDialog();
            txtUnvan2.Text = frm.Deger;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmCariKayit_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtCepTelefonu.Text))
                txtCepTelefonu.Focus();
            else
                txtUnvan1.Focus();
        }

        /// <summary>
        /// Read by the caller after the dialog closes; it is 0 when a found match was declined.
        /// </summary>
        internal int CariKartId
        {
            get { return _cariKartId; }
        }


		private void btnTckimlikVknKlavye_Click(object sender, EventArgs e)
		{
            var frm = new FrmSanalKlavye(lblTcKimlikVkn.Text, txtTckimlikVkn.Text, false);
            frm.ShowDialog();
            txtTckimlikVkn.Text = frm.Deger;
        }
	}
}
