using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// Courier picker for a delivery order: one button per courier in use (CAFE_KURYELER). A touch
    /// loads that courier into Kurye and closes with OK.
    /// </summary>
    public partial class FrmMotoKuryeSec : Form
    {
        public CafeKurye Kurye { get; private set; }

        public FrmMotoKuryeSec()
        {
            InitializeComponent();
        }

        private void FrmMotoKuryeSec_Load(object sender, EventArgs e)
        {
            try
            {
                flpKuryeler.Controls.Clear();
                DataTable kuryeler = SqlCafeHelper.CafeKuryeler();
                if (kuryeler == null) return;
                foreach (DataRow dr in kuryeler.Rows)
                {
                    Button btn = new Button();
                    btn.Tag = dr["CafeKuryeId"];
                    btn.Text = dr["IsimSoyad"].ToString() + Environment.NewLine + dr["Plaka"].ToString();
                    btn.Size = new Size(180, 90);
                    btn.Font = new Font("Tahoma", 12, FontStyle.Bold);
                    btn.BackColor = Color.LightBlue;
                    btn.Click += new EventHandler(kurye_Click);
                    flpKuryeler.Controls.Add(btn);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void kurye_Click(object sender, EventArgs e)
        {
            try
            {
                Kurye = SqlCafeHelper.getCafeAdisyonKurye(Convert.ToInt32(((Button)sender).Tag));
                if (Kurye == null) return;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
