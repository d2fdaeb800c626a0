using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MyAdmin.Classes;

namespace MyAdmin.Forms
{
    /// <summary>
    /// Licence code entry, opened by UniqueValueOperations when there is no valid licence or the
    /// trial has ended. lisansDurumu tells the caller whether a valid code was entered.
    /// </summary>
    public partial class FrmLicencing : XtraForm
    {
        public bool lisansDurumu;

        public FrmLicencing(bool dosyaVar, bool dateControl)
        {
            InitializeComponent();
            // The machine code is what the licence is issued for.
            txtMakineKodu.Text = new UniqueValue().ReducedFingerPrintValue;
            lblAciklama.Text = dosyaVar ? "Lisans dosyanız geçersizdir. Lütfen lisans kodu giriniz."
                : (dateControl ? "Deneme süresi sona ermiştir. Lütfen lisans kodu giriniz." : "Lütfen lisans kodu giriniz.");
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                var uniqueValue = new UniqueValue();
                string kod = txtLisansKodu.Text.Replace("-", "");
                if (uniqueValue.IsLicenceValid(kod))
                {
                    uniqueValue.AddLicence(kod);
                    lisansDurumu = true;
                    Close();
                }
                else
                    XtraMessageBox.Show("Lisans kodu geçersizdir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Lisans Kodu", ex.Message);
                XtraMessageBox.Show("Lisans kodu kaydedilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
