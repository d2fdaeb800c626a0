using System;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// On-screen keyboard for touch tills. The caller reads Deger after it closes: the typed text
    /// when the entry button is pressed, otherwise the value it was opened with.
    /// </summary>
    public partial class FrmSanalKlavye : Form
    {
        // Turkish Q layout; the last row holds the punctuation used in names and addresses.
        private static readonly string[] _satirlar = new string[]
        {
            "1234567890*-",
            "QWERTYUIOPĞÜ",
            "ASDFGHJKLŞİ,",
            "ZXCVBNMÖÇ./@"
        };

        public string Deger { get; private set; }

        public FrmSanalKlavye(string baslik, string deger, bool sifreli)
            : this(baslik, "TAMAM", deger, sifreli)
        {
        }

        public FrmSanalKlavye(string baslik, string butonMetni, string deger, bool sifreli)
        {
            InitializeComponent();
            lblBaslik.Text = baslik;
            btnGiris.Text = butonMetni;
            Deger = deger ?? string.Empty;
            txtDeger.Text = Deger;
            txtDeger.UseSystemPasswordChar = sifreli;
            TuslariOlustur();
        }

        private void TuslariOlustur()
        {
            const int tusBoyu = 64;
            for (int satir = 0; satir < _satirlar.Length; satir++)
            {
                for (int sutun = 0; sutun < _satirlar[satir].Length; sutun++)
                {
                    Button tus = new Button
                    {
                        Text = _satirlar[satir][sutun].ToString(),
                        Font = new Font("Tahoma", 14F, FontStyle.Bold),
                        Size = new Size(tusBoyu, tusBoyu),
                        Location = new Point(sutun * (tusBoyu + 4) + satir * 16, satir * (tusBoyu + 4)),
                        TabStop = false
                    };
                    tus.Click += Tus_Click;
                    pnlTuslar.Controls.Add(tus);
                }
            }
        }

        private void Tus_Click(object sender, EventArgs e)
        {
            txtDeger.SelectedText = ((Button)sender).Text;
            txtDeger.Focus();
        }

        private void btnBosluk_Click(object sender, EventArgs e)
        {
            txtDeger.SelectedText = " ";
            txtDeger.Focus();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (txtDeger.SelectionLength > 0)
                txtDeger.SelectedText = string.Empty;
            else if (txtDeger.SelectionStart > 0)
            {
                int konum = txtDeger.SelectionStart;
                txtDeger.Text = txtDeger.Text.Remove(konum - 1, 1);
                txtDeger.SelectionStart = konum - 1;
            }
            txtDeger.Focus();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            Deger = txtDeger.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmSanalKlavye_Shown(object sender, EventArgs e)
        {
            txtDeger.Focus();
            txtDeger.SelectAll();
        }
    }
}
