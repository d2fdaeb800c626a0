/*
 * Works as a launcher menu: each Click handler, wired to its button in the designer part of this
 * class, builds one screen, maximizes it and shows it modally, so the menu cannot be used again
 * until that screen closes. Every handler wraps its work in try/catch and shows only the exception
 * message, so a failure while building or running a child screen returns control to the menu
 * instead of ending the program. The handlers share no fields; each click creates a fresh
 * instance. The print design button is the one exception: it opens a report designer instead of an
 * application form.
 */
using MyDatabase;
using System;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmAdminMenu : Form
    {
        /// <summary>
        /// InitializeComponent must run before the form is shown, because it creates the buttons
        /// and attaches every Click handler below; without it the menu opens empty and no handler
        /// can fire.
        /// </summary>
        public FrmAdminMenu()
        {
            InitializeComponent();
        }

        private void btnCariKarti_Click(object sender, EventArgs e)
        {
            try
            {
                // A new instance is built on every click rather than kept in a field and reused,
                // so each opening starts from the child form's constructor.
                FrmCariTanimi f = new FrmCariTanimi();
                // The state is set before ShowDialog so the window opens already maximized instead
                // of resizing after it appears.
                f.WindowState = FormWindowState.Maximized;
                // ShowDialog blocks this handler until the child form closes, so only one screen
                // opened from this menu can be active at a time.
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                // Only Message is shown; the exception type and stack trace are dropped, and the
                // handler then returns normally so the menu stays usable.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnBarkod_Click(object sender, EventArgs e)
        {
            try
            {
                FrmBarkodTanimlari f = new FrmBarkodTanimlari();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSatisFiyatlari_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSatisFiyati f = new FrmSatisFiyati();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnKategori_Click(object sender, EventArgs e)
        {
            try
            {
                FrmKategori f = new FrmKategori();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnStok_Click(object sender, EventArgs e)
        {
            try
            {
                FrmStokKarti f = new FrmStokKarti();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnVergi_Click(object sender, EventArgs e)
        {
            try
            {
                FrmVergi f = new FrmVergi();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPersonelTanimlama_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other screens, this one is built with an argument, false; the same
                // maximize-and-show steps follow.
                FrmPersonelTanimlama f = new FrmPersonelTanimlama(false);
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCafeBolumler_Click(object sender, EventArgs e)
        {
            try
            {
                FrmCafeBolumler f = new FrmCafeBolumler();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCafeMasalar_Click(object sender, EventArgs e)
        {
            try
            {
                FrmCafeMasalar f = new FrmCafeMasalar();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCafeKurye_Click(object sender, EventArgs e)
        {
            try
            {
                // The button labelled Kuryeler leads to FrmCafeMotoKurye, so the button name and
                // the form name differ here.
                FrmCafeMotoKurye f = new FrmCafeMotoKurye();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCafeEntegrasyon_Click(object sender, EventArgs e)
        {
            try
            {
                FrmCafeEntegrasyon f = new FrmCafeEntegrasyon();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnGenelAyarlar_Click(object sender, EventArgs e)
        {
            try
            {
                // The Genel Ayarlar button opens FrmGeneralSettings, a form whose name is in
                // English while the button name is not.
                FrmGeneralSettings f = new FrmGeneralSettings();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPosBirimCevrimleri_Click(object sender, EventArgs e)
        {
            try
            {
                FrmPosBirimCevrimleri f = new FrmPosBirimCevrimleri();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPosEntegrasyon_Click(object sender, EventArgs e)
        {
            try
            {
                FrmPosEntegrasyon f = new FrmPosEntegrasyon();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnYazdirmaParametreleri_Click(object sender, EventArgs e)
        {
            try
            {
                FrmYazdirma f = new FrmYazdirma();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnYazdirmaTasarimi_Click(object sender, EventArgs e)
        {
            try
            {
                // A new, empty XtraReport is created on each click, so the designer always starts
                // from a blank report and nothing here loads or saves a layout.
                DevExpress.XtraReports.UI.XtraReport rpt = new DevExpress.XtraReports.UI.XtraReport();
                DevExpress.XtraReports.UI.ReportDesignTool tool = new DevExpress.XtraReports.UI.ReportDesignTool(rpt);
                // If the designer fails to open, the catch below shows the message in the same way
                // as for the other screens.
                tool.ShowDesigner();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPluSiralama_Click(object sender, EventArgs e)
        {
            try
            {
                // This button sits in the Tanimlar group next to the definition screens, but its
                // handler follows the same create, maximize and show pattern.
                FrmPluSiralama f = new FrmPluSiralama();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSQLEditor_Click(object sender, EventArgs e)
        {
            try
            {
                // The SQL Editor button opens FrmSqlEditorGiris; any further screens it leads to
                // are reached from that form, not from this menu.
                FrmSqlEditorGiris f = new FrmSqlEditorGiris();
                f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                // As in every other handler, the message box is the only feedback on failure;
                // nothing is logged here.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
