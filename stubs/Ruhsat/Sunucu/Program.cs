// Stand-in for the maker's licence server. It listens on 127.0.0.1 and refuses every licence
// check (POST /ruhsat/dogrula): no key, product or machine is ever granted a licence here.
// Usage: mono RuhsatSunucu.exe [port]   (default 5099)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace RuhsatSunucu
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5099;
            using (LisansSunucusu sunucu = new LisansSunucusu(port))
            {
                sunucu.Baslat();
                Console.WriteLine("Lisans sunucusu (stand-in, her isteği reddeder): {0}", sunucu.Adres);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }

    /// <summary>The refusing licence server; Baslat runs it on a background thread.</summary>
    public sealed class LisansSunucusu : IDisposable
    {
        private readonly HttpListener _dinleyici = new HttpListener();

        public string Adres { get; private set; }

        public LisansSunucusu(int port)
        {
            Adres = string.Format("http://127.0.0.1:{0}/", port);
            _dinleyici.Prefixes.Add(Adres);
        }

        public void Baslat()
        {
            _dinleyici.Start();
            new Thread(Dinle) { IsBackground = true }.Start();
        }

        private void Dinle()
        {
            while (_dinleyici.IsListening)
            {
                HttpListenerContext baglam;
                try
                {
                    baglam = _dinleyici.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                string istek;
                using (StreamReader okuyucu = new StreamReader(baglam.Request.InputStream, Encoding.UTF8))
                    istek = okuyucu.ReadToEnd();
                Console.WriteLine("{0:HH:mm:ss} {1} {2} {3}", DateTime.Now, baglam.Request.HttpMethod, baglam.Request.Url.AbsolutePath, WebUtility.UrlDecode(istek));

                byte[] veri = Encoding.UTF8.GetBytes("Durum=Reddedildi\nMesaj=Bu ürün ve makine için geçerli bir lisans bulunamadı.\n");
                baglam.Response.StatusCode = 200;
                baglam.Response.ContentType = "text/plain; charset=utf-8";
                baglam.Response.ContentLength64 = veri.Length;
                baglam.Response.OutputStream.Write(veri, 0, veri.Length);
                baglam.Response.Close();
            }
        }

        public void Dispose()
        {
            if (_dinleyici.IsListening)
                _dinleyici.Stop();
            _dinleyici.Close();
        }
    }
}
