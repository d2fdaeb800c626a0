using System;
using System.Data;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// PLU touch list the sale screens host in a tab page: one button per PLU category, and for
    /// the chosen category one tile per item (UCPlu3). Touching a tile sets stokKodu and raises
    /// OnPLUTouch with the form as sender.
    /// </summary>
    public partial class FrmPLUListesi : Form
    {
        public event EventHandler OnPLUTouch;

        /// <summary>Stock code of the last touched tile.</summary>
        public string stokKodu = string.Empty;

        public FrmPLUListesi()
        {
            InitializeComponent();
        }

        private void FrmPLUListesi_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = SqlHelper.KategorileriAl();
                if (dt == null) return;
                foreach (DataRow dr in dt.Rows)
                {
                    Button btn = new Button
                    {
                        Text = dr["KategoriAdi"].ToString(),
                        Tag = dr["KategoriKodu"].ToString(),
                        Width = 140,
                        Height = 50,
                        Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold)
                    };
                    btn.Click += Kategori_Click;
                    flpKategoriler.Controls.Add(btn);
                }
                // The first category is shown straight away.
                if (dt.Rows.Count > 0) PluListele(dt.Rows[0]["KategoriKodu"].ToString());
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("FrmPLUListesi", "FrmPLUListesi_Load()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void Kategori_Click(object sender, EventArgs e)
        {
            PluListele(((Control)sender).Tag.ToString());
        }

        private void PluListele(string kategoriKodu)
        {
            try
            {
                // Tiles are copied out before disposing, since disposing removes them from the panel.
                Control[] eskiler = new Control[flpPluler.Controls.Count];
                flpPluler.Controls.CopyTo(eskiler, 0);
                flpPluler.Controls.Clear();
                foreach (Control c in eskiler) c.Dispose();

                DataTable dt = SqlHelper.PLUListesiAl(kategoriKodu);
                if (dt == null) return;
                foreach (DataRow dr in dt.Rows)
                {
                    UCPlu3 plu = new UCPlu3(dr);
                    plu.Click += Plu_Click;
                    flpPluler.Controls.Add(plu);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void Plu_Click(object sender, EventArgs e)
        {
            stokKodu = ((Control)sender).Tag.ToString();
            OnPLUTouch?.Invoke(this, EventArgs.Empty);
        }
    }
}
