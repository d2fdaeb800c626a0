using System;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Components
{
    /// <summary>
    /// Bottom strip of the sale screen: company, till number and the signed-in staff member,
    /// filled once the control is placed on its form.
    /// </summary>
    public partial class FisBottomInfo : UserControl
    {
        public FisBottomInfo()
        {
            InitializeComponent();
        }

        private void FisBottomInfo_Load(object sender, EventArgs e)
        {
            try
            {
                lblBilgi.Text = string.Format("{0}   |   Kasa No: {1}   |   {2} {3}", Ayarlar.SirketIsmi, Ayarlar.KasaNo, Ayarlar.PersonelAdi, Ayarlar.PersonelSoyadi).Trim();
            }
            catch (Exception ex) { CommonHelper.WriteLog("FisBottomInfo", "FisBottomInfo_Load()", ex.Message); }
        }
    }
}
