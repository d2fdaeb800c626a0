using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using BraleVio.Classes;
using DevExpress.XtraEditors;

// MusteriEkraniHelper takes this form from the namespace MyBase (its only import that nothing else
// fills), so the form is declared there, beside the helper that opens it.
namespace MyBase
{
    /// <summary>
    /// Tablet/second-screen customer display (customer display type 1): the lines of the document
    /// on the till, its discount, total, paid amount and change. MusteriEkraniHelper opens it once
    /// and refreshes it from the sales, order and café screens.
    /// </summary>
    public partial class FrmMusteriEkrani : XtraForm
    {
        public FrmMusteriEkrani()
        {
            InitializeComponent();
            // The start position comes from the MusteriEkraniBoyut setting ("left;top"), which
            // places the form on the second monitor.
            Location = new System.Drawing.Point(Ayarlar.MusteriEkraniBaslangicLeft, Ayarlar.MusteriEkraniBaslangicTop);
            GorunumDegistir(Ayarlar.MusteriEkraniGorunum);
        }

        /// <summary>
        /// Retail shows name, quantity and line total; wholesale also shows unit and unit price.
        /// </summary>
        public void GorunumDegistir(MusteriEkraniGorunum gorunum)
        {
            bool toptan = gorunum == MusteriEkraniGorunum.ToptanGorunum;
            colBirim.Visible = toptan;
            colBirimFiyat.Visible = toptan;
        }

        public void Yenile(string ustBilgi, ObservableCollection<FaturaSatiri> satirlar, double iskontoToplami, double meblag, double odemeToplami, double paraUstu)
        {
            Yenile(ustBilgi, satirlar.Select(s => new object[] { s.StokIsmi, s.Miktar, s.Birim, s.BirimFiyat }), iskontoToplami, meblag, odemeToplami, paraUstu);
        }

        public void Yenile(string ustBilgi, ObservableCollection<CafeAdisyonSatiri> satirlar, double iskontoToplami, double meblag, double odemeToplami, double paraUstu)
        {
            Yenile(ustBilgi, satirlar.Select(s => new object[] { s.StokIsmi, s.Miktar, s.Birim, s.BirimFiyat }), iskontoToplami, meblag, odemeToplami, paraUstu);
        }

        public void Yenile(string ustBilgi, ObservableCollection<SiparisSatiri> satirlar, double iskontoToplami, double meblag, double odemeToplami, double paraUstu)
        {
            Yenile(ustBilgi, satirlar.Select(s => new object[] { s.StokIsmi, s.Miktar, s.Birim, s.BirimFiyat }), iskontoToplami, meblag, odemeToplami, paraUstu);
        }

        /// <summary>
        /// Each line is {name, quantity, unit, unit price}; the line total is quantity x unit price.
        /// The last line stays in view, as the cashier adds lines at the end.
        /// </summary>
        private void Yenile(string ustBilgi, IEnumerable<object[]> satirlar, double iskontoToplami, double meblag, double odemeToplami, double paraUstu)
        {
            try
            {
                lblUstBilgi.Text = ustBilgi;
                dgvSatirlar.Rows.Clear();
                foreach (object[] satir in satirlar)
                {
                    double miktar = Convert.ToDouble(satir[1]);
                    double birimFiyat = Convert.ToDouble(satir[3]);
                    dgvSatirlar.Rows.Add(satir[0], miktar.ToString("#,##0.###"), satir[2], birimFiyat.ToString("N2"), CommonHelper.TutarYuvarla(miktar * birimFiyat).ToString("N2"));
                }
                if (dgvSatirlar.Rows.Count > 0)
                    dgvSatirlar.FirstDisplayedScrollingRowIndex = dgvSatirlar.Rows.Count - 1;

                lblIskontoDeger.Text = iskontoToplami.ToString("N2");
                lblToplamDeger.Text = meblag.ToString("N2");
                lblOdenenDeger.Text = odemeToplami.ToString("N2");
                lblParaUstuDeger.Text = paraUstu.ToString("N2");
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("FrmMusteriEkrani", "Yenile()", ex.Message);
            }
        }
    }
}
