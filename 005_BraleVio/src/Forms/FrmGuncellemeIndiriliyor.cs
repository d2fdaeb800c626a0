/*
 * Fixed, borderless-control modal dialog showing update download progress;
 * GuncellemeDurumuGuncelle marshals to the UI thread with a blocking Invoke, then sets the label,
 * maximum and value.
 */
using System;
using System.Windows.Forms;

namespace BraleVio.Forms
{
    /// <summary>
    /// Güncelleme indirme sırasında gösterilen modal form
    /// </summary>
    public class FrmGuncellemeIndiriliyor : Form
    {
        private Label lblDurum;
        private ProgressBar progressBar;

        public FrmGuncellemeIndiriliyor()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblDurum = new Label();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            
            // lblDurum
            this.lblDurum.Location = new System.Drawing.Point(20, 20);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(360, 30);
            this.lblDurum.TabIndex = 0;
            this.lblDurum.Text = "İndirme başlıyor...";
            this.lblDurum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            // progressBar
            this.progressBar.Location = new System.Drawing.Point(20, 60);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(360, 30);
            this.progressBar.TabIndex = 1;
            
            // FrmGuncellemeIndiriliyor
            this.ClientSize = new System.Drawing.Size(400, 120);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblDurum);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGuncellemeIndiriliyor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Güncelleme İndiriliyor";
            this.ControlBox = false;
            this.ResumeLayout(false);
        }

        public void GuncellemeDurumuGuncelle(string mesaj, int deger, int maksimum)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => GuncellemeDurumuGuncelle(mesaj, deger, maksimum)));
                return;
            }

            lblDurum.Text = mesaj;
            progressBar.Maximum = maksimum;
            // Clamps overshoot: deger 150 with maksimum 100 shows 100; DoEvents then repaints
            // despite a busy UI thread.
            progressBar.Value = Math.Min(deger, maksimum);
            Application.DoEvents();
        }
    }
}
