/*
 * Runs the main MDI window of the admin tool. Each ribbon button handler opens one kind of child
 * window, and reuses an already open window of that type instead of creating a second one. Child
 * forms become children of this form, and most are maximized so they fill the area under the
 * ribbon. A one-minute timer runs an end-date check through UniqueValueOperations, and the license
 * button stops that timer once ValueControl succeeds. Closing the window closes the shared
 * DinamikConn connection and ends the application.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using MyAdmin.Classes;
using MyAdmin.Properties;
using System;
using System.Windows.Forms;
using static MyAdmin.Classes.SqlHelper;

namespace MyAdmin.Forms
{
    public partial class FrmAnaForm : RibbonForm
    {
        /// <summary>
        /// InitializeComponent sets Text to "MyAdmin", so it has to run before the caption is
        /// formatted. The version is then appended, which turns "MyAdmin" into "MyAdmin v2.0.17".
        /// </summary>
        public FrmAnaForm()
        {
            InitializeComponent();
            Text = string.Format("{0} v{1}", Text, "2.0.17");
        }

        /// <summary>
        /// Most handlers below use this reuse-or-create flow. It scans the open MDI children for a
        /// form of this type and brings the first match to the front. Returning from inside the
        /// loop skips the creation step. Because the `is` test matches by type, repeated clicks
        /// still leave at most one such window.
        /// </summary>
        private void btnCariKartlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmCariTanimi)
                {
                    item.Activate();
                    return;
                }
            }

            // MdiParent is set in the initializer, before Show, so the form opens inside this
            // window's client area rather than as its own top-level window. Maximized makes it
            // fill that area.
            var frm = new FrmCariTanimi
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        /// <summary>
        /// This is the same flow as the customer card handler, keyed on FrmBarkodTanimlari.
        /// </summary>
        private void btnBarkodTanımlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmBarkodTanimlari)
                {
                    item.Activate();
                    return;
                }
            }

            var frm = new FrmBarkodTanimlari
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        /// <summary>
        /// This is the same flow, keyed on FrmSatisFiyati.
        /// </summary>
        private void btnSatisFiyatlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmSatisFiyati)
                {
                    item.Activate();
                    return;
                }
            }

            var frm = new FrmSatisFiyati
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        /// <summary>
        /// The shared connection from SqlHelper is closed first, so it is released even while other
        /// child forms are still open. Application.Exit then closes the remaining windows and ends
        /// the message loop.
        /// </summary>
        private void FrmAnaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DinamikConn.Close();
            Application.Exit();
        }

        /// <summary>
        /// This is the same flow, keyed on FrmKategori.
        /// </summary>
        private void btnKategoriler_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmKategori)
                {
                    item.Activate();
                    return;
                }
            }

            var frm = new FrmKategori
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        /// <summary>
        /// This is the same flow, keyed on FrmStokKarti.
        /// </summary>
        private void btnStoklar_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmStokKarti)
                {
                    item.Activate();
                    return;
                }
            }

            var frm = new FrmStokKarti
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        /// <summary>
        /// This is the same flow, keyed on FrmVergi.
        /// </summary>
        private void btnVergi_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmVergi)
                {
                    item.Activate();
                    return;
                }
            }

            var frm = new FrmVergi
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        private void btnPersonelTanimlama_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmPersonelTanimlama)
                {
                    item.Activate();
                    return;
                }
            }

            // The false argument only affects how this instance is built. The type check above
            // matches any open FrmPersonelTanimlama, whatever value it was built with.
            var frm = new FrmPersonelTanimlama(false)
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        /// <summary>
        /// This creates a new, non-MDI window on every click and does not look for an open one.
        /// Repeated clicks therefore leave several copies on screen.
        /// </summary>
        private void btnHakkinda_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmHakkinda();
            frm.Show();
        }

        /// <summary>
        /// The flag is true while a tick is inside EndDateControl. An overlapping tick sees it and
        /// returns at once instead of running the check a second time.
        /// </summary>
        bool ctrlLicWorking;
        /// <summary>
        /// The designer starts this button hidden. When ValueControl(false) returns true, the
        /// button is hidden again and the timer is disabled, so no further end-date checks run.
        /// </summary>
        private void btnLisansAl_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UniqueValueOperations.ValueControl(false))
            {
                btnLisansAl.Visibility = BarItemVisibility.Never;
                tmrCtrlLic.Enabled = false;
            }
        }

        private void btnCikis_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The designer sets a 60000 ms interval, which is one tick per minute, and the ticks
        /// arrive on the UI thread. A second tick can only start inside the first if EndDateControl
        /// pumps messages, for example by showing a modal dialog.
        /// </summary>
        private void tmrCtrlLic_Tick(object sender, EventArgs e)
        {
            if (ctrlLicWorking)
                return;

            // The flag is set before the check and cleared after it returns. This makes the guard
            // above cover the whole call.
            ctrlLicWorking = true;

            UniqueValueOperations.EndDateControl();

            ctrlLicWorking = false;
        }

        /// <summary>
        /// This is the same flow, keyed on FrmPosBirimCevrimleri.
        /// </summary>
        private void btnPosBirimCevrimleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmPosBirimCevrimleri)
                {
                    item.Activate();
                    return;
                }
            }

            var frm = new FrmPosBirimCevrimleri
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        /// <summary>
        /// This is the same flow, keyed on FrmGeneralSettings.
        /// </summary>
        private void btnGenelAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmGeneralSettings)
                {
                    item.Activate();
                    return;
                }
            }

            var frm = new FrmGeneralSettings
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        /// <summary>
        /// This is the same flow, keyed on FrmYazdirma.
        /// </summary>
        private void btnYazdirmaParametreleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmYazdirma)
                {
                    item.Activate();
                    return;
                }
            }

            var frm = new FrmYazdirma
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        private void btnYazdirmaTasarimi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every click starts the designer on a new blank XtraReport. No layout is loaded or
            // saved in this handler.
            XtraReport report = new XtraReport();
            ReportDesignTool tool = new ReportDesignTool(report);
            tool.ShowDesigner();
        }

        private void FrmAnaForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is the same flow, keyed on FrmPluSiralama.
        /// </summary>
        private void btnPluSiralama_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmPluSiralama)
                {
                    item.Activate();
                    return;
                }
            }

            var frm = new FrmPluSiralama
            {
                MdiParent = this,
                WindowState = FormWindowState.Maximized
            };
            frm.Show();
        }

        private void btnSqlEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form item in base.MdiChildren)
            {
                if (item is FrmSqlEditorGiris)
                {
                    item.Activate();
                    return;
                }
            }

            // Unlike most handlers, this one leaves the form at its default window state. It opens
            // at its own size inside the MDI area instead of maximized.
            var frm = new FrmSqlEditorGiris
            {
                MdiParent = this
            };
            frm.Show();
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The try block catches any exception thrown while scanning, constructing or showing
            // the form, such as one from the FrmCafeBolumler constructor. The exception's message
            // is shown in a box instead of leaving the click handler.
            try
            {
                foreach (Form item in base.MdiChildren)
                {
                    if (item is FrmCafeBolumler)
                    {
                        item.Activate();
                        return;
                    }
                }

                // This form also keeps its default window state rather than being maximized.
                var frm = new FrmCafeBolumler
                {
                    MdiParent = this
                };
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same guarded flow, keyed on FrmCafeMasalar and shown maximized.
            try
            {
                foreach (Form item in base.MdiChildren)
                {
                    if (item is FrmCafeMasalar)
                    {
                        item.Activate();
                        return;
                    }
                }

                var frm = new FrmCafeMasalar
                {
                    MdiParent = this,
                    WindowState = FormWindowState.Maximized
                };
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void barButtonMotoKurye_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same guarded flow, keyed on FrmCafeMotoKurye. Only the exception message
            // reaches the user, and the stack trace is dropped.
            try
            {
                foreach (Form item in base.MdiChildren)
                {
                    if (item is FrmCafeMotoKurye)
                    {
                        item.Activate();
                        return;
                    }
                }

                var frm = new FrmCafeMotoKurye
                {
                    MdiParent = this,
                    WindowState = FormWindowState.Maximized
                };
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void barButtonEntegrasyon_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same guarded flow, keyed on FrmCafeEntegrasyon.
            try
            {
                foreach (Form item in base.MdiChildren)
                {
                    if (item is FrmCafeEntegrasyon)
                    {
                        item.Activate();
                        return;
                    }
                }

                var frm = new FrmCafeEntegrasyon
                {
                    MdiParent = this,
                    WindowState = FormWindowState.Maximized
                };
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPosEntegrasyon_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same guarded flow, keyed on FrmPosEntegrasyon, which the Ayarlar ribbon
            // page links to.
            try
            {
                foreach (Form item in base.MdiChildren)
                {
                    if (item is FrmPosEntegrasyon)
                    {
                        item.Activate();
                        return;
                    }
                }

                var frm = new FrmPosEntegrasyon
                {
                    MdiParent = this,
                    WindowState = FormWindowState.Maximized
                };
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
