using System;
using System.Diagnostics;
using System.IO.Ports;
using BraleVio.Classes;

namespace BraleVio.CekmeceEntegrasyon
{
    /// <summary>
    /// Opens the cash drawer from the drawer settings (AYARLAR 50-53): nothing happens unless
    /// CekmeceAktif is on. Type 0 is a drawer on a serial port (CekmecePortu, 9600 8N1), which
    /// gets the ESC/POS drawer-kick pulse "ESC p 0 25 250"; type 1 is a drawer opened by an
    /// outside program (CekmeceUygulamaYolu). Failures are logged and never stop the sale.
    /// </summary>
    internal static class GenelCekmeceIslemleri
    {
        private static readonly byte[] CekmeceAcmaKomutu = { 0x1B, 0x70, 0x00, 0x19, 0xFA };

        internal static bool CekmeceAc()
        {
            try
            {
                if (!Ayarlar.CekmeceAktif) return false;

                if (Ayarlar.CekmeceTipi == 1)
                {
                    if (string.IsNullOrEmpty(Ayarlar.CekmeceUygulamaYolu)) return false;
                    Process.Start(Ayarlar.CekmeceUygulamaYolu);
                    return true;
                }

                if (string.IsNullOrEmpty(Ayarlar.CekmecePortu)) return false;
                using (SerialPort port = new SerialPort(Ayarlar.CekmecePortu, 9600, Parity.None, 8, StopBits.One))
                {
                    port.Open();
                    port.Write(CekmeceAcmaKomutu, 0, CekmeceAcmaKomutu.Length);
                    port.BaseStream.Flush();
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("GenelCekmeceIslemleri", "CekmeceAc()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }
    }
}
