using DevExpress.XtraEditors;
using MyAdmin.Classes;
using MyDatabase.Classes;
using System;
using System.IO;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    /// <summary>
    /// The payment terminal settings of Database.ini's [POS] section, the keys the till reads
    /// (BraleVio PosHelper.LoadPosSettings and FrmFis): Aktif, Marka, Model, SeriNo, IP, PortNo,
    /// ApplicationNo.
    /// </summary>
    public partial class FrmPosEntegrasyon : XtraForm
    {
        private const string BOLUM = "POS";

        /// <summary>
        /// The same Database.ini the connection is read from (SqlHelper.BaglantiCumleleriAta).
        /// </summary>
        private static string IniDosyasi => Path.Combine(AppContext.BaseDirectory, "Database.ini");

        public FrmPosEntegrasyon()
        {
            InitializeComponent();
            AyarlariGetir();
        }

        private void AyarlariGetir()
        {
            try
            {
                // The till counts "1" and "true" as on.
                string aktif = UT.INIRead(IniDosyasi, BOLUM, "Aktif", "0");
                chkAktif.Checked = aktif == "1" || aktif.ToLower() == "true";
                cmbMarka.EditValue = UT.INIRead(IniDosyasi, BOLUM, "Marka", "");
                txtModel.Text = UT.INIRead(IniDosyasi, BOLUM, "Model", "");
                txtSeriNo.Text = UT.INIRead(IniDosyasi, BOLUM, "SeriNo", "");
                txtIP.Text = UT.INIRead(IniDosyasi, BOLUM, "IP", "");
                txtPortNo.Text = UT.INIRead(IniDosyasi, BOLUM, "PortNo", "");
                txtApplicationNo.Text = UT.INIRead(IniDosyasi, BOLUM, "ApplicationNo", "");
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Pos ayarları okuma", ex.Message);
                XtraMessageBox.Show("Pos ayarları okunamadı! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The till converts PortNo and ApplicationNo with Convert; text that is not a number
            // would stop its terminal jobs, so it is refused here. Empty means its defaults.
            if ((txtPortNo.Text != "" && !int.TryParse(txtPortNo.Text, out _)) ||
                (txtApplicationNo.Text != "" && !uint.TryParse(txtApplicationNo.Text, out _)))
            {
                XtraMessageBox.Show("Port No ve Uygulama No sayı olmalıdır!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                UT.INIWrite(IniDosyasi, BOLUM, "Aktif", chkAktif.Checked ? "1" : "0");
                UT.INIWrite(IniDosyasi, BOLUM, "Marka", cmbMarka.Text);
                UT.INIWrite(IniDosyasi, BOLUM, "Model", txtModel.Text.Trim());
                UT.INIWrite(IniDosyasi, BOLUM, "SeriNo", txtSeriNo.Text.Trim());
                UT.INIWrite(IniDosyasi, BOLUM, "IP", txtIP.Text.Trim());
                UT.INIWrite(IniDosyasi, BOLUM, "PortNo", txtPortNo.Text.Trim());
                UT.INIWrite(IniDosyasi, BOLUM, "ApplicationNo", txtApplicationNo.Text.Trim());
                XtraMessageBox.Show("Pos ayarları kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Pos ayarları kaydetme", ex.Message);
                XtraMessageBox.Show("Pos ayarları kaydedilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
