using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BraleVio.Components
{
    /// <summary>
    /// One line of the sale screen's list: item name and barcode, quantity, unit price, line
    /// discount and line total. Touching the row raises OnTouch; touching the quantity or the price
    /// raises OnMiktarClick / OnFiyatClick so the form can edit that value. The sender of every
    /// event is the row itself.
    /// </summary>
    public partial class FisLineItem : UserControl
    {
        public event EventHandler OnTouch;
        public event EventHandler OnMiktarClick;
        public event EventHandler OnFiyatClick;

        /// <summary>The scrolling panel that holds the row.</summary>
        public XtraScrollableControl parent;

        private double _miktar;
        private double _fiyat;
        private double _tutar;
        private double _kdvYuzde;
        private double _iskonto1Yuzde;
        private double _iskonto1Tutar;
        private bool _selected;

        public FisLineItem()
        {
            InitializeComponent();
            lblStokIsmi.Click += Satir_Click;
            lblBarkod.Click += Satir_Click;
            lblTutar.Click += Satir_Click;
            lblIskonto.Click += Satir_Click;
            this.Click += Satir_Click;
            lblMiktar.Click += Miktar_Click;
            lblFiyat.Click += Fiyat_Click;
        }

        public string StokIsmi { get { return lblStokIsmi.Text; } set { lblStokIsmi.Text = value; } }

        public string Barkod { get { return lblBarkod.Text; } set { lblBarkod.Text = value; } }

        public double Miktar { get { return _miktar; } set { _miktar = value; lblMiktar.Text = string.Format("{0:#,##0.###}", value); } }

        public double Fiyat { get { return _fiyat; } set { _fiyat = value; lblFiyat.Text = string.Format("{0:#,##0.00}", value); } }

        public double Tutar { get { return _tutar; } set { _tutar = value; lblTutar.Text = string.Format("{0:#,##0.00} TL", value); } }

        public double KdvYuzde { get { return _kdvYuzde; } set { _kdvYuzde = value; } }

        public double Iskonto1Yuzde { get { return _iskonto1Yuzde; } set { _iskonto1Yuzde = value; IskontoGoster(); } }

        public double Iskonto1Tutar { get { return _iskonto1Tutar; } set { _iskonto1Tutar = value; IskontoGoster(); } }

        public int VisibleIndex { get; set; }

        public int RowIndex { get; set; }

        public Guid LineGuid { get; set; }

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

        private void IskontoGoster()
        {
            // The discount text is shown only when the line has a discount.
            lblIskonto.Text = _iskonto1Tutar != 0 ? string.Format("İsk. %{0:0.##}  -{1:#,##0.00}", _iskonto1Yuzde, _iskonto1Tutar) : string.Empty;
        }

        private void Satir_Click(object sender, EventArgs e)
        {
            OnTouch?.Invoke(this, EventArgs.Empty);
        }

        private void Miktar_Click(object sender, EventArgs e)
        {
            OnMiktarClick?.Invoke(this, EventArgs.Empty);
        }

        private void Fiyat_Click(object sender, EventArgs e)
        {
            OnFiyatClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
