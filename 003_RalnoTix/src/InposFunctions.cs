/*
 * Runs X and Z report commands on a fiscal device through the Inpos library. Each report method
 * first calls Initialize, which opens a connection with the static settings below and cancels any
 * pending sale. It then sends its command, closes all connections with CloseAll, and returns true
 * only when the result is InposExtError.OK. Errors are shown to the operator in a message box with
 * the numeric and named code plus ErrorDetailString, and exceptions are caught and shown the same
 * way, so callers only get a bool.
 */
using Inpos;
using System.Windows.Forms;

namespace RalnoTix
{
    public static class InposFunctions
    {
        /// <summary>
        /// Initialize reads these connection settings on every call, so a change takes effect at
        /// the next report, not in a session that is already open.
        /// </summary>
        public static uint ApplicationNo { get; set; } = 1;
        public static string EcrSerialNo { get; set; } = "00000001";
        public static string EcrIPAddress { get; set; } = "0.0.0.0";
        public static int PortNo { get; set; } = 59000;
        public static uint ReceiptNo { get; set; } = 0;
        public static uint ZNo { get; set; } = 0;

        public static bool XReport()
        {
            try
            {
                if (!Initialize())
                    return false;

                var err = InposExt.XReport();

                // The connection is closed before the result is checked, so it is released for
                // both OK and error results.
                InposExt.CloseAll();

                if (err == InposExtError.OK)
                    return true;
                else
                {
                    MessageBox.Show("X raporu komutu gönderme başarısız. Hata: " + (int)err + " (" + err.ToString() + ")\n" + ErrorDetailString());
                    return false;
                }
            }
            catch (System.Exception vhEx)
            {
                MessageBox.Show(vhEx.Message);
                return false;
            }
        }

        public static bool ZReport()
        {
            try
            {
                if (!Initialize())
                    return false;

                var err = InposExt.ZReport();

                InposExt.CloseAll();

                if (err == InposExtError.OK)
                    return true;
                else
                {
                    MessageBox.Show("Z raporu komutu gönderme başarısız. Hata: " + (int)err + " (" + err.ToString() + ")\n" + ErrorDetailString());
                    InposExt.CloseAll();
                    return false;
                }
            }
            catch (System.Exception vhEx)
            {
                MessageBox.Show(vhEx.Message);
                InposExt.CloseAll();
                return false;
            }
        }

        public static bool Initialize()
        {
            try
            {
                // The serial number is upper-cased and spaces are removed from the IP text before
                // use, and PortNo is narrowed to ushort here.
                var err = InposExt.Initialize(ApplicationNo, EcrSerialNo.ToUpper(), EcrIPAddress.Replace(" ", ""), (ushort)PortNo, 2000);
                if (err == InposExtError.OK)
                {
                    // Once connected, any sale left open is cancelled. The CancelSale result is
                    // not checked, so the method returns true whenever the connection opened and
                    // leaves the session open for the caller to close.
                    err = InposExt.CancelSale(3000);
                    return true;
                }
                else
                {
                    InposExt.CloseAll();
                    MessageBox.Show("Bağlantı hatası. Hata: " + (int)err + " (" + err.ToString() + ")\n" + ErrorDetailString());
                    return false;
                }
            }
            catch (System.Exception vhEx)
            {
                MessageBox.Show(vhEx.Message);
                InposExt.CloseAll();
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string when the library reports no detail error, so callers can append
        /// it to their message in every case.
        /// </summary>
        public static string ErrorDetailString()
        {
            var detErr = InposExt.ErrorDetail();
            if (detErr == InposExtErrorDetail.OK)
                return "";
            else
                return "Hata Detayı: " + (int)detErr + " (" + detErr.ToString() + ")";
        }
    }
}
