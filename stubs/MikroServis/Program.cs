// Stand-in for the back-office (Mikro) web service: starts the SOAP server on 127.0.0.1.
// Usage: mono MikroServis.exe [port] [data file]; defaults 8733 and MikroVeri.xml beside the exe.
using System;
using System.IO;

namespace MikroServis
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8733;
            string dosya = args.Length > 1 ? Path.GetFullPath(args[1]) : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MikroVeri.xml");

            using (MikroServisSunucu sunucu = new MikroServisSunucu(port, dosya))
            {
                sunucu.Baslat();
                Console.WriteLine("Mikro servis stand-in: {0} ({1})", sunucu.Adres, dosya);
                // Runs until the process is stopped (Ctrl+C or kill).
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
