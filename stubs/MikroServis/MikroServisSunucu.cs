// Stand-in for the back-office (Mikro) web service BraleVioMikroWebServis: a small SOAP 1.1
// (document/literal, namespace http://tempuri.org/) server on 127.0.0.1 built on HttpListener. It
// answers the methods MyMikroEsitleyici (004) and BraleVio (005) call, from MikroVeri's tables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace MikroServis
{
    public class MikroServisSunucu : IDisposable
    {
        private const string Ns = "http://tempuri.org/";

        // Download method -> table; each answers the rows changed after the watermark it is given.
        private static readonly Dictionary<string, string> _indirmeler = new Dictionary<string, string>
        {
            { "KategorileriGetir", "Kategoriler" },
            { "ReyonlariGetir", "Reyonlar" },
            { "StokBirimleriniGetir", "StokBirimleri" },
            { "DovizCinsleriniGetir", "DovizCinsleri" },
            { "StokKartlariniGetir", "StokKartlari" },
            { "StokResimleriniGetir", "StokKartlari" },
            { "BarkodTanimlariniGetir", "BarkodTanimlari" },
            { "SatisFiyatlariniGetir", "SatisFiyatlari" },
            { "IskontoTanimlariniGetir", "IskontoTanimlari" },
            { "DovizKurlariniGetir", "DovizKurlari" },
            { "UlkeleriGetir", "Ulkeler" },
            { "IlleriGetir", "Iller" },
            { "VergiDaireleriniGetir", "VergiDaireleri" },
            { "CariKartlariniGetir", "CariKartlari" },
            { "CariAdresleriniGetir", "CariAdresleri" },
            { "CariPersonelleriGetir", "CariPersoneller" },
            { "OdemeTanimlariniGetir", "OdemeTanimlari" },
            { "MasrafHesaplariniGetir", "MasrafHesaplari" }
        };

        private readonly HttpListener _dinleyici = new HttpListener();
        private readonly MikroVeri _veri;
        private readonly object _kilit = new object();
        private Thread _is;

        public MikroServisSunucu(int port, string veriDosyasi)
        {
            Adres = string.Format("http://127.0.0.1:{0}/", port);
            _veri = new MikroVeri(veriDosyasi);
            _dinleyici.Prefixes.Add(Adres);
        }

        /// <summary>
        /// Base address; the service answers on any path below it (e.g. BraleVioMikroWebServis.asmx).
        /// </summary>
        public string Adres { get; private set; }

        public void Baslat()
        {
            _dinleyici.Start();
            _is = new Thread(Dinle) { IsBackground = true };
            _is.Start();
        }

        public void Dispose()
        {
            _dinleyici.Close();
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
                    return;
                }
                lock (_kilit)
                    Cevapla(baglam);
            }
        }

        private void Cevapla(HttpListenerContext baglam)
        {
            byte[] cevap;
            try
            {
                XmlDocument istekBelgesi = new XmlDocument();
                istekBelgesi.Load(baglam.Request.InputStream);
                XmlElement govde = Elemanlar(istekBelgesi.DocumentElement).First(e => e.LocalName == "Body");
                XmlElement istek = Elemanlar(govde).First();

                _veri.DegistiyseYukle();
                cevap = Zarf(istek.LocalName, yazici => MetodCalistir(istek, yazici));
                baglam.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                cevap = Hata(ex.Message);
                baglam.Response.StatusCode = 500;
            }
            baglam.Response.ContentType = "text/xml; charset=utf-8";
            baglam.Response.ContentLength64 = cevap.Length;
            baglam.Response.OutputStream.Write(cevap, 0, cevap.Length);
            baglam.Response.Close();
        }

        /// <summary>
        /// Writes the XResult element of method X from the data.
        /// </summary>
        private void MetodCalistir(XmlElement istek, XmlWriter yazici)
        {
            string metod = istek.LocalName;
            string sonuc = metod + "Result";
            DataSet veri = _veri.Veri;

            if (_indirmeler.ContainsKey(metod))
            {
                DateTime tarih = XmlConvert.ToDateTime(Arguman(istek, "sonGuncellemeTarihi", 0), XmlDateTimeSerializationMode.Unspecified);
                DataTable dt = Degisenler(veri.Tables[_indirmeler[metod]], tarih);
                if (metod == "StokResimleriniGetir") dt = new DataView(dt).ToTable(dt.TableName, false, "StokKodu", "UrunResmi");

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                ds.AcceptChanges();
                yazici.WriteStartElement(sonuc, Ns);
                ((IXmlSerializable)ds).WriteXml(yazici);
                yazici.WriteEndElement();
                return;
            }

            switch (metod)
            {
                case "WebServiceVersion":
                    yazici.WriteElementString(sonuc, Ns, veri.Tables["Servis"].Rows[0]["WebServiceVersion"].ToString());
                    break;
                case "VergiTanimlariGetir":
                    yazici.WriteStartElement(sonuc, Ns);
                    foreach (DataRow dr in veri.Tables["Vergiler"].Rows)
                    {
                        yazici.WriteStartElement("VergiTanimi", Ns);
                        foreach (DataColumn dc in veri.Tables["Vergiler"].Columns)
                            yazici.WriteElementString(dc.ColumnName, Ns, Convert.ToString(dr[dc], CultureInfo.InvariantCulture));
                        yazici.WriteEndElement();
                    }
                    yazici.WriteEndElement();
                    break;
                case "CariKartiGonder":
                case "PerakendeCariKartiGonder":
                    {
                        // The uploaded DataSet is kept as sent.
                        DataSet ds = new DataSet();
                        ((IXmlSerializable)ds).ReadXml(new XmlNodeReader(Elemanlar(istek).First()));
                        veri.Tables["GelenKayitlar"].Rows.Add(metod == "CariKartiGonder" ? "Cari" : "PerakendeCari", DateTime.Now, ds.GetXml());
                        _veri.Kaydet();
                        yazici.WriteElementString(sonuc, Ns, XmlConvert.ToString(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0));
                        break;
                    }
                case "IsArkaOfisConnectionAlive":
                    yazici.WriteElementString(sonuc, Ns, "1");
                    break;
                case "CariBakiyeGetir":
                    {
                        // The balance in the customer's own currency.
                        DataRow cari = Cari(Arguman(istek, "cariKodu", 2));
                        DataRow[] doviz = veri.Tables["DovizCinsleri"].Select("DovizCinsId = " + Convert.ToInt32(cari["FkDovizCinsId"]));
                        yazici.WriteElementString(sonuc, Ns, XmlConvert.ToString(Bakiye(cari["CariKodu"].ToString(), doviz.Length > 0 ? doviz[0]["DovizSembolu"].ToString() : "")));
                        break;
                    }
                case "CariBakiyeGetir2":
                    {
                        DataRow cari = Cari(Arguman(istek, "cariKodu", 2));
                        yazici.WriteElementString(sonuc, Ns, XmlConvert.ToString(Bakiye(cari["CariKodu"].ToString(), Arguman(istek, "dovizKodu", 3))));
                        break;
                    }
                case "CariRiskLimitiGetir":
                    yazici.WriteElementString(sonuc, Ns, XmlConvert.ToString(Convert.ToDouble(Cari(Arguman(istek, "cariKodu", 2))["RiskLimiti"])));
                    break;
                case "CariKilitBilgisiGetir":
                    yazici.WriteElementString(sonuc, Ns, XmlConvert.ToString(Convert.ToBoolean(Cari(Arguman(istek, "cariKodu", 2))["Kilitli"])));
                    break;
                default:
                    throw new InvalidOperationException("Bilinmeyen metot: " + metod);
            }
        }

        /// <summary>
        /// Rows changed after the watermark, oldest first.
        /// </summary>
        private static DataTable Degisenler(DataTable tablo, DateTime tarih)
        {
            DataTable dt = tablo.Clone();
            foreach (DataRow dr in tablo.Rows.Cast<DataRow>()
                         .Where(r => (DateTime)r["SonGuncellemeTarihi"] > tarih)
                         .OrderBy(r => (DateTime)r["SonGuncellemeTarihi"]))
                dt.ImportRow(dr);
            return dt;
        }

        private DataRow Cari(string cariKodu)
        {
            DataRow cari = _veri.Veri.Tables["CariKartlari"].Rows.Cast<DataRow>().FirstOrDefault(r => r["CariKodu"].ToString() == cariKodu);
            if (cari == null) throw new ArgumentException("Cari bulunamadı: " + cariKodu);
            return cari;
        }

        /// <summary>
        /// Debit minus credit of the customer's movements in one currency, named by its symbol or
        /// its name.
        /// </summary>
        private double Bakiye(string cariKodu, string doviz)
        {
            DataTable dovizler = _veri.Veri.Tables["DovizCinsleri"];
            return _veri.Veri.Tables["CariHareketleri"].Rows.Cast<DataRow>()
                .Where(r => r["CariKodu"].ToString() == cariKodu)
                .Where(r => string.Equals(r["DovizSembolu"].ToString(), doviz, StringComparison.OrdinalIgnoreCase)
                            || dovizler.Rows.Cast<DataRow>().Any(d => d["DovizSembolu"].ToString() == r["DovizSembolu"].ToString()
                                                                      && string.Equals(d["DovizIsmi"].ToString(), doviz, StringComparison.OrdinalIgnoreCase)))
                .Sum(r => Convert.ToDouble(r["Borc"]) - Convert.ToDouble(r["Alacak"]));
        }

        /// <summary>
        /// An argument by its name, or by its place when the caller's proxy names it otherwise.
        /// </summary>
        private static string Arguman(XmlElement istek, string ad, int sira)
        {
            List<XmlElement> argumanlar = Elemanlar(istek).ToList();
            XmlElement arguman = argumanlar.FirstOrDefault(e => string.Equals(e.LocalName, ad, StringComparison.OrdinalIgnoreCase))
                                 ?? (sira < argumanlar.Count ? argumanlar[sira] : null);
            if (arguman == null) throw new ArgumentException("Eksik parametre: " + ad);
            return arguman.InnerText;
        }

        private static IEnumerable<XmlElement> Elemanlar(XmlNode dugum)
        {
            return dugum.ChildNodes.OfType<XmlElement>();
        }

        private static byte[] Zarf(string metod, Action<XmlWriter> icerik)
        {
            return Yaz(yazici =>
            {
                yazici.WriteStartElement(metod + "Response", Ns);
                icerik(yazici);
                yazici.WriteEndElement();
            });
        }

        private static byte[] Hata(string mesaj)
        {
            return Yaz(yazici =>
            {
                yazici.WriteStartElement("soap", "Fault", "http://schemas.xmlsoap.org/soap/envelope/");
                yazici.WriteElementString("faultcode", "soap:Server");
                yazici.WriteElementString("faultstring", mesaj);
                // Without a detail element the client would take it for a header fault.
                yazici.WriteElementString("detail", "");
                yazici.WriteEndElement();
            });
        }

        private static byte[] Yaz(Action<XmlWriter> govde)
        {
            MemoryStream akis = new MemoryStream();
            using (XmlWriter yazici = XmlWriter.Create(akis, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                yazici.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                yazici.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                yazici.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                yazici.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                govde(yazici);
                yazici.WriteEndElement();
                yazici.WriteEndElement();
            }
            return akis.ToArray();
        }
    }
}
