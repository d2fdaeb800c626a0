using System;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Components
{
    /// <summary>
    /// One delivery order in the delivery list: bill number, channel, status, customer and amount.
    /// Touching it raises OnTouch with the row as sender.
    /// </summary>
    public partial class PaketSiparisItem : UserControl
    {
        public event EventHandler OnTouch;

        private CafeAdisyon _adisyon;
        private bool _selected;

        public PaketSiparisItem()
        {
            InitializeComponent();
            lblBaslik.Click += Satir_Click;
            lblMusteri.Click += Satir_Click;
            lblTutar.Click += Satir_Click;
            this.Click += Satir_Click;
        }

        public int RowIndex { get; set; }

        public int VisibleIndex { get; set; }

        public CafeAdisyon Adisyon
        {
            get { return _adisyon; }
            set
            {
                _adisyon = value;
                if (value == null) return;
                lblBaslik.Text = string.Format("#{0}  {1}  {2}  {3:HH:mm}", value.CafeAdisyonId, value.Kanal, value.Durum, value.Acilis);
                lblMusteri.Text = (value.Musteri_IsimSoyad + " " + value.Musteri_Tel).Trim();
                lblTutar.Text = string.Format("{0:#,##0.00} TL", value.Meblag);
            }
        }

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

        private void Satir_Click(object sender, EventArgs e)
        {
            OnTouch?.Invoke(this, EventArgs.Empty);
        }
    }
}
