using System.Drawing;

namespace BraleVio.Properties
{
    /// <summary>
    /// The program's images. The original art is not in the repository, so every entry is a blank
    /// (transparent) placeholder bitmap of the size its name gives.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Bos(int genislik, int yukseklik)
        {
            return new Bitmap(genislik, yukseklik);
        }

        internal static Bitmap aciklama_32 => Bos(32, 32);
        internal static Bitmap arrow_down_32 => Bos(32, 32);
        internal static Bitmap arrow_up_32 => Bos(32, 32);
        internal static Bitmap askidancagir_32 => Bos(32, 32);
        internal static Bitmap askiyaal_32 => Bos(32, 32);
        internal static Bitmap belgeiptal_32 => Bos(32, 32);
        internal static Bitmap change_unit_price24 => Bos(24, 24);
        internal static Bitmap delete_icon => Bos(32, 32);
        internal static Bitmap fiyatgor_32 => Bos(32, 32);
        internal static Bitmap ganeliskonto_32 => Bos(32, 32);
        internal static Bitmap keyboard_icon_48x48 => Bos(48, 48);
        internal static Bitmap labelImage => Bos(32, 32);
        internal static Bitmap musteri_32 => Bos(32, 32);
        internal static Bitmap my_icon1 => Bos(32, 32);
        internal static Bitmap ok_icon => Bos(32, 32);
        internal static Bitmap power_401 => Bos(32, 32);
        internal static Bitmap printer_32 => Bos(32, 32);
        internal static Bitmap rectangle_button3 => Bos(32, 32);
        internal static Bitmap rectangle_button4 => Bos(32, 32);
        internal static Bitmap resim_bulunamadi => Bos(32, 32);
        internal static Bitmap resim_bulunamadi70x70 => Bos(70, 70);
        internal static Bitmap satiriptal_32 => Bos(32, 32);
        internal static Bitmap satiriskonto_32 => Bos(32, 32);
        internal static Bitmap scale32 => Bos(32, 32);
        internal static Bitmap search_icon => Bos(32, 32);
        internal static Bitmap urunara_32 => Bos(32, 32);
        internal static Bitmap urunler_32 => Bos(32, 32);
        internal static Bitmap yazarkasa_iade_32 => Bos(32, 32);
    }
}
