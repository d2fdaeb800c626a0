using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleVio.Components
{
    /// <summary>
    /// One line of a café bill: item name and barcode, quantity, unit price and line total. A
    /// cancelled line (SatirIptal 1) is drawn struck through and a complimentary line (Ikram) is
    /// marked "İKRAM". In partial-payment mode (KismiOdeme) the row shows the paid quantity with
    /// + and - buttons; changing it raises OnOdenenMiktarChange. Touching the row raises OnTouch,
    /// touching the quantity raises OnMiktarClick; the sender is the row itself.
    /// </summary>
    public partial class AdisyonLineItem : UserControl
    {
        public event EventHandler OnTouch;
        public event EventHandler OnMiktarClick;
        public event EventHandler OnOdenenMiktarChange;

        private double _miktar;
        private double _odenenMiktar;
        private double _fiyat;
        private double _tutar;
        private int _satirIptal;
        private bool _ikram;
        private bool _selected;
        private bool _kismiOdeme;

        public AdisyonLineItem()
        {
            InitializeComponent();
            lblStokIsmi.Click += Satir_Click;
            lblBarkod.Click += Satir_Click;
            lblTutar.Click += Satir_Click;
            lblFiyat.Click += Satir_Click;
            this.Click += Satir_Click;
            lblMiktar.Click += Miktar_Click;
            btnOdenenArttir.Click += btnOdenenArttir_Click;
            btnOdenenAzalt.Click += btnOdenenAzalt_Click;
            KismiOdemeGoster();
        }

        public string StokIsmi { get { return lblStokIsmi.Text; } set { lblStokIsmi.Text = value; } }

        public string Barkod { get { return lblBarkod.Text; } set { lblBarkod.Text = value; } }

        public double Miktar { get { return _miktar; } set { _miktar = value; lblMiktar.Text = string.Format("{0:#,##0.###}", value); } }

        /// <summary>Quantity of this line being paid in a partial payment.</summary>
        public double OdenenMiktar
        {
            get { return _odenenMiktar; }
            set
            {
                bool degisti = _odenenMiktar != value;
                _odenenMiktar = value;
                lblOdenenMiktar.Text = string.Format("{0:#,##0.###}", value);
                if (degisti)
                    OnOdenenMiktarChange?.Invoke(this, EventArgs.Empty);
            }
        }

        public double Fiyat { get { return _fiyat; } set { _fiyat = value; lblFiyat.Text = string.Format("{0:#,##0.00}", value); } }

        public double Tutar { get { return _tutar; } set { _tutar = value; TutarGoster(); } }

        public double KdvYuzde { get; set; }

        public int VisibleIndex { get; set; }

        public int RowIndex { get; set; }

        public int SatirIptal
        {
            get { return _satirIptal; }
            set
            {
                _satirIptal = value;
                // A cancelled line stays in the list, struck through and grey.
                Font satirFont = new Font(lblStokIsmi.Font, value == 1 ? FontStyle.Bold | FontStyle.Strikeout : FontStyle.Bold);
                lblStokIsmi.Font = satirFont;
                ForeColor = value == 1 ? Color.Gray : SystemColors.ControlText;
            }
        }

        public bool Ikram { get { return _ikram; } set { _ikram = value; TutarGoster(); } }

        /// <summary>A selected row is drawn highlighted.</summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                BackColor = value ? Color.LightSteelBlue : Color.White;
            }
        }

        public bool KismiOdeme { get { return _kismiOdeme; } set { _kismiOdeme = value; KismiOdemeGoster(); } }

        private void TutarGoster()
        {
            lblTutar.Text = _ikram ? "İKRAM" : string.Format("{0:#,##0.00} TL", _tutar);
        }

        private void KismiOdemeGoster()
        {
            btnOdenenArttir.Visible = _kismiOdeme;
            btnOdenenAzalt.Visible = _kismiOdeme;
            lblOdenenMiktar.Visible = _kismiOdeme;
            // The paid-quantity buttons take a second row under the line.
            Height = _kismiOdeme ? 70 : 48;
        }

        private void Satir_Click(object sender, EventArgs e)
        {
            OnTouch?.Invoke(this, EventArgs.Empty);
        }

        private void Miktar_Click(object sender, EventArgs e)
        {
            OnMiktarClick?.Invoke(this, EventArgs.Empty);
        }

        private void btnOdenenArttir_Click(object sender, EventArgs e)
        {
            // One more unit is paid, up to the line's quantity; a cancelled line pays nothing.
            if (_satirIptal == 1) return;
            OdenenMiktar = Math.Min(_miktar, _odenenMiktar + 1);
        }

        private void btnOdenenAzalt_Click(object sender, EventArgs e)
        {
            OdenenMiktar = Math.Max(0, _odenenMiktar - 1);
        }
    }
}
