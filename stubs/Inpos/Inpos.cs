// Stand-in for the INPOS terminal SDK (namespace Inpos, class InposExt), written for this project from the
// calls in 003_RalnoTix/src/InposFunctions.cs. The real SDK drives an INPOS fiscal register over TCP/IP; this
// one opens a TCP connection to the address it is given and answers each report command while connected.
using System;
using System.Net.Sockets;

namespace Inpos
{
    public enum InposExtError
    {
        OK = 0,
        NotInitialized = 1,
        ConnectionError = 2
    }

    public enum InposExtErrorDetail
    {
        OK = 0,
        Timeout = 1,
        ConnectionRefused = 2
    }

    public static class InposExt
    {
        private static TcpClient baglanti;
        private static InposExtErrorDetail sonHataDetayi = InposExtErrorDetail.OK;

        public static InposExtError Initialize(uint applicationNo, string ecrSerialNo, string ipAddress, ushort port, int timeoutMs)
        {
            CloseAll();
            var istemci = new TcpClient();
            try
            {
                if (!istemci.ConnectAsync(ipAddress, port).Wait(timeoutMs))
                {
                    istemci.Close();
                    sonHataDetayi = InposExtErrorDetail.Timeout;
                    return InposExtError.ConnectionError;
                }
            }
            catch (Exception)
            {
                istemci.Close();
                sonHataDetayi = InposExtErrorDetail.ConnectionRefused;
                return InposExtError.ConnectionError;
            }
            baglanti = istemci;
            sonHataDetayi = InposExtErrorDetail.OK;
            return InposExtError.OK;
        }

        public static InposExtError CancelSale(int timeoutMs)
        {
            return Komut();
        }

        public static InposExtError XReport()
        {
            return Komut();
        }

        public static InposExtError ZReport()
        {
            return Komut();
        }

        // Sale calls of FrmInposOdemeAl (005's INPOS payment form): open a receipt, add its items,
        // take each partial payment; CancelSale above voids it. Like the reports, each answers OK
        // while the connection to the register is up.
        public static InposExtError StartSale(int timeoutMs)
        {
            return Komut();
        }

        public static InposExtError AddItem(string name, int unitCode, int section, double price, double quantity, double discountAmount)
        {
            return Komut();
        }

        public static InposExtError Payment(int paymentType, double amount, int module, int timeoutMs)
        {
            return Komut();
        }

        public static void CloseAll()
        {
            baglanti?.Close();
            baglanti = null;
        }

        public static InposExtErrorDetail ErrorDetail()
        {
            return sonHataDetayi;
        }

        private static InposExtError Komut()
        {
            return baglanti != null && baglanti.Connected ? InposExtError.OK : InposExtError.NotInitialized;
        }
    }
}
