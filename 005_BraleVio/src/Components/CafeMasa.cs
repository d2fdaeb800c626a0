using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleVio.Components
{
    /// <summary>
    /// One table on the café's table plan, placed at its x/y position. It shows the table's name
    /// and, while a bill is open on it (CafeAdisyonId greater than 0), the bill amount and how long
    /// the table has been sitting. Touching it raises OnTouch with the table as sender.
    /// </summary>
    public partial class CafeMasa : UserControl
    {
        public event EventHandler OnTouch;

        private int _x;
        private int _y;
        private int _cafeAdisyonId;
        private double _tutar;
        private DateTime _masaAcilis = DateTime.Now;

        public CafeMasa()
        {
            InitializeComponent();
            lblMasa.Click += Masa_Click;
            lblTutar.Click += Masa_Click;
            lblSure.Click += Masa_Click;
            this.Click += Masa_Click;
            DurumGoster();
        }

        public int CafeMasaId { get; set; }

        public int CafeBolumId { get; set; }

        public string CafeBolum { get; set; } = "";

        public int Kapasite { get; set; }

        public string Masa { get { return lblMasa.Text; } set { lblMasa.Text = value; } }

        /// <summary>Position on the plan (left edge).</summary>
        public int x { get { return _x; } set { _x = value; Left = value; } }

        /// <summary>Position on the plan (top edge).</summary>
        public int y { get { return _y; } set { _y = value; Top = value; } }

        public int CafeAdisyonId { get { return _cafeAdisyonId; } set { _cafeAdisyonId = value; DurumGoster(); } }

        public double Tutar { get { return _tutar; } set { _tutar = value; DurumGoster(); } }

        public DateTime MasaAcilis { get { return _masaAcilis; } set { _masaAcilis = value; DurumGoster(); } }

        /// <summary>Time since the bill was opened.</summary>
        public TimeSpan sure { get { return DateTime.Now - _masaAcilis; } }

        private void DurumGoster()
        {
            // A table with an open bill is drawn in orange with its amount and time; an empty one
            // is green and shows its capacity.
            if (_cafeAdisyonId > 0)
            {
                BackColor = Color.Orange;
                lblTutar.Text = string.Format("{0:#,##0.00} TL", _tutar);
                lblSure.Text = ((sure.Hours > 0) ? (sure.Hours.ToString() + "sa ") : "") + sure.Minutes.ToString() + "dk";
            }
            else
            {
                BackColor = Color.MediumSeaGreen;
                lblTutar.Text = "";
                lblSure.Text = Kapasite > 0 ? string.Format("{0} kişilik", Kapasite) : "";
            }
        }

        private void Masa_Click(object sender, EventArgs e)
        {
            OnTouch?.Invoke(this, EventArgs.Empty);
        }
    }
}
