using System;
using System.Windows.Forms;

namespace MyMikroEsitleyici
{
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application. The web service's version is checked once,
        /// before the main form runs its first synchronisation; a mismatch ends the program.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!Version.SurumKarsilastirma())
                return;
            Application.Run(new FrmEsitleyici());
        }
    }
}
