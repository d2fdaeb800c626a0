using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.Components;

namespace BraleVio.Forms
{
    /// <summary>
    /// Moves the bill of a table to another table (MasaTasi: the empty tables are offered) or
    /// merges it into another table's bill (MasaBirlestir: the other tables with a bill are
    /// offered). The target is touched on the plan of a section and confirmed with TAMAM; the
    /// dialog returns OK when the move or merge is stored.
    /// </summary>
    public partial class FrmCafeMasaIslemleri : Form
    {
        public MasaIslemleri FormTipi { get; set; }
        public int CafeAdisyonId { get; set; }
        public int CafeMasaId { get; set; }
        public int CafeBolumId { get; set; }
        public string Masa { get; set; } = "";
        public string CafeBolum { get; set; } = "";
        public double Tutar { get; set; }
        public DateTime MasaAcilis { get; set; }

        private CafeMasa _hedefMasa = null;

        public FrmCafeMasaIslemleri()
        {
            InitializeComponent();
        }

        private void FrmCafeMasaIslemleri_Load(object sender, EventArgs e)
        {
            try
            {
                lblBaslik.Text = string.Format("{0}: {1} {2}  {3:#,##0.00} TL  {4:HH:mm}",
                    FormTipi == MasaIslemleri.MasaTasi ? "MASA TAŞI" : "MASA BİRLEŞTİR", CafeBolum, Masa, Tutar, MasaAcilis);
                btnTamam.Text = FormTipi == MasaIslemleri.MasaTasi ? "TAŞI" : "BİRLEŞTİR";

                panelBolumler.Controls.Clear();
                DataTable bolumler = SqlCafeHelper.CafeBolumler();
                if (bolumler != null)
                {
                    foreach (DataRow dr in bolumler.Rows)
                    {
                        Button btn = new Button();
                        btn.Tag = dr["CafeBolumId"];
                        btn.Text = dr["Bolum"].ToString();
                        btn.Size = new Size(120, 44);
                        btn.BackColor = Color.CornflowerBlue;
                        btn.Click += new EventHandler(bolum_Click);
                        panelBolumler.Controls.Add(btn);
                    }
                }
                MasalariGoster(CafeBolumId);
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void bolum_Click(object sender, EventArgs e)
        {
            MasalariGoster(Convert.ToInt32(((Button)sender).Tag));
        }

        private void MasalariGoster(int cafeBolumId)
        {
            try
            {
                _hedefMasa = null;
                btnTamam.Enabled = false;
                Control[] eskiMasalar = new Control[panelMasalar.Controls.Count];
                panelMasalar.Controls.CopyTo(eskiMasalar, 0);
                foreach (Control item in eskiMasalar)
                    item.Dispose();
                panelMasalar.Controls.Clear();

                DataTable masalar = SqlCafeHelper.CafeMasalar(cafeBolumId);
                if (masalar == null) return;
                string bolum = SqlCafeHelper.getCafeBolumIsmi(cafeBolumId);
                foreach (DataRow dr in masalar.Rows)
                {
                    int masaId = (int)dr["CafeMasaId"];
                    int adisyonId = (int)dr["CafeAdisyonID"];
                    // A move needs an empty table, a merge a table that has its own bill.
                    if (masaId == CafeMasaId) continue;
                    if (FormTipi == MasaIslemleri.MasaTasi && adisyonId > 0) continue;
                    if (FormTipi == MasaIslemleri.MasaBirlestir && adisyonId == 0) continue;

                    CafeMasa masa = new CafeMasa();
                    masa.CafeMasaId = masaId;
                    masa.Masa = dr["Masa"].ToString();
                    masa.x = (int)dr["x"];
                    masa.y = (int)dr["y"];
                    masa.Kapasite = (int)dr["Kapasite"];
                    masa.Tutar = Convert.ToDouble(dr["Meblag"]);
                    masa.MasaAcilis = Convert.ToDateTime(dr["Acilis"]);
                    masa.CafeAdisyonId = adisyonId;
                    masa.CafeBolumId = cafeBolumId;
                    masa.CafeBolum = bolum;
                    masa.OnTouch += new EventHandler(masa_Click);
                    panelMasalar.Controls.Add(masa);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void masa_Click(object sender, EventArgs e)
        {
            if (_hedefMasa != null)
                _hedefMasa.BorderStyle = BorderStyle.FixedSingle;
            _hedefMasa = (CafeMasa)sender;
            _hedefMasa.BorderStyle = BorderStyle.Fixed3D;
            lblHedef.Text = string.Format("Hedef: {0} {1}", _hedefMasa.CafeBolum, _hedefMasa.Masa);
            btnTamam.Enabled = true;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                if (_hedefMasa == null) return;
                bool sonuc = FormTipi == MasaIslemleri.MasaTasi
                    ? SqlCafeHelper.CafeMasaTasi(CafeMasaId, _hedefMasa.CafeMasaId)
                    : SqlCafeHelper.CafeMasaBirlestir(CafeMasaId, _hedefMasa.CafeMasaId);
                if (sonuc)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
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
