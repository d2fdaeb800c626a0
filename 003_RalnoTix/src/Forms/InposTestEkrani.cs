using System;
using System.Windows.Forms;
using Inpos;

namespace RalnoTix.Forms
{
    /// <summary>
    /// INPOS test screen of the developer form: connects to the register with the address typed in
    /// and sends the X and Z report commands through InposFunctions, logging each result.
    /// </summary>
    public partial class InposTestEkrani : Form
    {
        public InposTestEkrani()
        {
            InitializeComponent();
            txtIP.Text = InposFunctions.EcrIPAddress;
            txtPort.Text = InposFunctions.PortNo.ToString();
            txtSeriNo.Text = InposFunctions.EcrSerialNo;
            txtUygulamaNo.Text = InposFunctions.ApplicationNo.ToString();
        }

        /// <summary>
        /// Copies the typed connection settings into InposFunctions, which reads them on every
        /// Initialize; a non-numeric port or application number throws and is logged by the caller.
        /// </summary>
        private void AyarlariAta()
        {
            InposFunctions.EcrIPAddress = txtIP.Text.Trim();
            InposFunctions.PortNo = Convert.ToInt32(txtPort.Text.Trim());
            InposFunctions.EcrSerialNo = txtSeriNo.Text.Trim();
            InposFunctions.ApplicationNo = Convert.ToUInt32(txtUygulamaNo.Text.Trim());
        }

        private void LogEkle(string mesaj)
        {
            txtLog.AppendText(string.Format("[{0:HH:mm:ss}] {1}{2}", DateTime.Now, mesaj, Environment.NewLine));
        }

        private void btnBaglan_Click(object sender, EventArgs e)
        {
            try
            {
                AyarlariAta();
                // Initialize also cancels a sale left open on the register; the connection is
                // closed again, because each report opens its own.
                bool sonuc = InposFunctions.Initialize();
                InposExt.CloseAll();
                LogEkle(sonuc ? "Bağlantı başarılı." : "Bağlantı kurulamadı. " + InposFunctions.ErrorDetailString());
            }
            catch (Exception ex)
            {
                LogEkle("HATA: " + ex.Message);
            }
        }

        private void btnXRaporu_Click(object sender, EventArgs e)
        {
            try
            {
                AyarlariAta();
                LogEkle(InposFunctions.XReport() ? "X raporu alındı." : "X raporu alınamadı.");
            }
            catch (Exception ex)
            {
                LogEkle("HATA: " + ex.Message);
            }
        }

        private void btnZRaporu_Click(object sender, EventArgs e)
        {
            try
            {
                AyarlariAta();
                LogEkle(InposFunctions.ZReport() ? "Z raporu alındı." : "Z raporu alınamadı.");
            }
            catch (Exception ex)
            {
                LogEkle("HATA: " + ex.Message);
            }
        }
    }
}
