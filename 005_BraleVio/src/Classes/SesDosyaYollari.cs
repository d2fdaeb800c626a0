using System.IO;
using System.Windows.Forms;

namespace BraleVio.Classes
{
    /// <summary>
    /// Paths of the notification sounds (.wav) played by CommonHelper.SesCal and FrmUyari when
    /// BildirimSesleri is on. The files live in the Sesler folder beside the program.
    /// </summary>
    public static class SesDosyaYollari
    {
        private static readonly string _klasor = Path.Combine(Application.StartupPath, "Sesler");

        public static string Hata { get; } = Path.Combine(_klasor, "Hata.wav");
        public static string KayitBulunamadi { get; } = Path.Combine(_klasor, "KayitBulunamadi.wav");
        public static string KayitBulundu { get; } = Path.Combine(_klasor, "KayitBulundu.wav");
        public static string FiyatSifir { get; } = Path.Combine(_klasor, "FiyatSifir.wav");
        public static string SecimYapildi { get; } = Path.Combine(_klasor, "SecimYapildi.wav");
        public static string ButtonClick { get; } = Path.Combine(_klasor, "ButtonClick.wav");
        public static string EklemeYapildi { get; } = Path.Combine(_klasor, "EklemeYapildi.wav");
        public static string KayitIptal { get; } = Path.Combine(_klasor, "KayitIptal.wav");
    }
}
