using System;
using System.Windows.Forms;

namespace MyMikroEsitleyici
{
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application. The main form runs the synchronisation as soon
        /// as it is shown.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmEsitleyici());
        }
    }
}
