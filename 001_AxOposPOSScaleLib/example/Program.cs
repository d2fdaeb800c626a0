using System;
using System.Windows.Forms;
using AxOposPOSScaleLib;

namespace AxOposPOSScaleOrnek
{
    /// <summary>
    /// Puts the scale control on a form, then opens, claims and enables the scale named on the command
    /// line (default "POSScale") and prints the weight it reads. Each step prints its result, so a run
    /// shows how far the ActiveX host gets on this machine.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string cihazAdi = args.Length > 0 ? args[0] : "POSScale";
            try
            {
                var form = new Form { Text = "Terazi" };
                var terazi = new AxOPOSPOSScale();
                ((System.ComponentModel.ISupportInitialize)terazi).BeginInit();
                form.Controls.Add(terazi);
                ((System.ComponentModel.ISupportInitialize)terazi).EndInit();
                Console.WriteLine("Kontrol forma eklendi.");
                Console.WriteLine("Open: " + terazi.Open(cihazAdi));
                Console.WriteLine("ClaimDevice: " + terazi.ClaimDevice(1000));
                terazi.DeviceEnabled = true;
                Console.WriteLine("ReadWeight: " + terazi.ReadWeight(out int agirlik, 1000) + ", agirlik: " + agirlik);
                terazi.Close();
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Durdu: " + ex.GetType().Name + ": " + ex.Message);
                return 1;
            }
        }
    }
}
