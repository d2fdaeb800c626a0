using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using RalnoTix.ECR.PAAVOO;

namespace RalnoTix.Forms
{
    /// <summary>
    /// PAVO test screen of the developer form: sends each terminal command of Pavo to the address
    /// typed in and logs the terminal's answer as JSON.
    /// </summary>
    public partial class FrmPavoTest : Form
    {
        public FrmPavoTest()
        {
            InitializeComponent();
            txtSeriNo.Text = Pavo.serialNumber;
        }

        private void LogEkle(string mesaj)
        {
            txtLog.AppendText(string.Format("[{0:HH:mm:ss}] {1}{2}", DateTime.Now, mesaj, Environment.NewLine));
        }

        /// <summary>
        /// Configure resets the transaction sequence, so every command starts from the address and
        /// serial number on screen; an empty answer (no terminal) is logged as such.
        /// </summary>
        private async Task Calistir(string islemAdi, Func<Task<object>> islem)
        {
            try
            {
                Pavo.Configure(txtUrl.Text.Trim(), txtSeriNo.Text.Trim(), "BraleVio2026", "80mm");
                object sonuc = await islem();
                LogEkle(islemAdi + ": " + (sonuc == null ? "cevap yok" : JsonConvert.SerializeObject(sonuc)));
            }
            catch (Exception ex)
            {
                LogEkle(islemAdi + " HATA: " + ex.Message);
            }
        }

        private async void btnEslestir_Click(object sender, EventArgs e)
        {
            await Calistir("Pairing", async () => await Pavo.Pairing());
        }

        private async void btnCihazBilgisi_Click(object sender, EventArgs e)
        {
            await Calistir("GetDeviceInfo", async () => await Pavo.GetDeviceInfo());
        }

        private async void btnOdemeAraclari_Click(object sender, EventArgs e)
        {
            await Calistir("PaymentMediators", async () => await Pavo.PaymentMediators());
        }

        private async void btnXRaporu_Click(object sender, EventArgs e)
        {
            await Calistir("QueryReport", async () => await Pavo.QueryReport(DateTime.Today));
        }

        private async void btnZRaporu_Click(object sender, EventArgs e)
        {
            await Calistir("PerformEOD", async () => await Pavo.PerformEOD());
        }

        private async void btnZKopyasi_Click(object sender, EventArgs e)
        {
            await Calistir("PrintOutEODCopy", async () => await Pavo.PrintOutEODCopy());
        }

        private async void btnBatchEod_Click(object sender, EventArgs e)
        {
            await Calistir("PerformBatchEod", async () => await Pavo.PerformBatchEod());
        }

        private async void btnIsposEod_Click(object sender, EventArgs e)
        {
            await Calistir("PerformIsposEod", async () => await Pavo.PerformIsposEod());
        }
    }
}
