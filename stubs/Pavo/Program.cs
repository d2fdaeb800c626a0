// Stand-in for the PAVO payment terminal, written for this project from the calls in
// 003_RalnoTix/src/ECR/PAAVOO/Pavo.cs. The real device is a fiscal till with a card reader that answers JSON over
// HTTP; this one listens on 127.0.0.1, checks the transaction handle it is sent, works the sale out from the
// lines and payments it gets, and prints each receipt and report as a text file in its receipt folder.
//   dotnet PavoStandIn.dll --port 4567 [--seri PAV600000001] [--fisler folder]
// Database.ini [POS] then holds Aktif=1, Marka=PAVO, Model=PAVO, SeriNo=<the serial>, IP=127.0.0.1, PortNo=4567.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

static string Arg(string[] args, string name, string varsayilan)
{
    int i = Array.IndexOf(args, name);
    return i >= 0 && i + 1 < args.Length ? args[i + 1] : varsayilan;
}

int port = int.Parse(Arg(args, "--port", "4567"));
string seriNo = Arg(args, "--seri", "");
string fisKlasoru = Path.GetFullPath(Arg(args, "--fisler", "pavo-fisler"));
Directory.CreateDirectory(fisKlasoru);

HttpListener listener;
while (true)
{
    listener = new HttpListener();
    listener.Prefixes.Add($"http://127.0.0.1:{port}/");
    try
    {
        listener.Start();
        break;
    }
    catch (ArgumentNullException)
    {
        // On Linux a client that connects while Start runs can fail it; start again.
        listener.Close();
    }
}
Console.WriteLine($"PAVO stand-in listening on http://127.0.0.1:{port}/, receipts in {fisKlasoru}");

string eslesenSeri = null;
int satisNo = 0, zNo = 0;
var tr = CultureInfo.GetCultureInfo("tr-TR");

while (true)
{
    var ctx = listener.GetContext();
    string islem = ctx.Request.Url.AbsolutePath.Trim('/');
    JsonObject istek;
    using (var okuyucu = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
    {
        string govde = okuyucu.ReadToEnd();
        istek = (govde.Length > 0 ? JsonNode.Parse(govde) : null) as JsonObject ?? new JsonObject();
    }
    Console.WriteLine($"{DateTime.Now:HH:mm:ss} {islem}");
    JsonObject cevap;
    try
    {
        cevap = Cevapla(islem, istek);
    }
    catch (Exception ex)
    {
        cevap = Hata("Istek islenemedi: " + ex.Message);
    }
    cevap["TransactionHandle"] = istek["TransactionHandle"]?.DeepClone();
    byte[] cikti = Encoding.UTF8.GetBytes(cevap.ToJsonString());
    ctx.Response.ContentType = "application/json; charset=utf-8";
    ctx.Response.OutputStream.Write(cikti);
    ctx.Response.Close();
}

JsonObject Cevapla(string islem, JsonObject istek)
{
    var handle = istek["TransactionHandle"] as JsonObject;
    string seri = handle?["SerialNumber"]?.GetValue<string>() ?? "";
    if (seri == "")
        return Hata("TransactionHandle.SerialNumber bos");
    if (seriNo != "" && !string.Equals(seri, seriNo, StringComparison.OrdinalIgnoreCase))
        return Hata("Seri numarasi cihazla eslesmiyor: " + seri);
    if (islem == "Pairing")
    {
        eslesenSeri = seri;
        return Basarili("Eslesme basarili", null);
    }
    if (eslesenSeri != seri)
        return Hata("Cihaz eslenmedi; once Pairing gonderin");

    var sale = istek["Sale"] as JsonObject;
    switch (islem)
    {
        case "PaymentMediators":
            var araclar = new JsonArray(Arac(1, 1, "NAKIT"), Arac(2, 2, "KREDI KARTI"), Arac(3, 14, "ACIK HESAP"));
            return Basarili("", new JsonObject { ["PaymentMediators"] = araclar });
        case "CompleteSale":
            return SatisTamamla(sale);
        case "QueryReport":
            Yazdir("X", new[] { "X RAPORU", "Tarih: " + sale?["Date"], "Satis sayisi: " + satisNo });
            return Basarili("X raporu yazdirildi", null);
        case "PerformEOD":
            zNo++;
            Yazdir("Z" + zNo, new[] { "Z RAPORU No: " + zNo, "Tarih: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "Satis sayisi: " + satisNo });
            satisNo = 0;
            return Basarili("Gun sonu alindi", null);
        case "CompletedSale":
        case "GetDeviceInfo":
        case "PerformBatchEod":
        case "PrintOutEODCopy":
        case "PerformIsposEod":
            return Basarili(islem + " tamam", new JsonObject { ["SerialNumber"] = seri, ["SaleCount"] = satisNo, ["ZNo"] = zNo });
        default:
            return Hata("Bilinmeyen islem: " + islem);
    }
}

JsonObject SatisTamamla(JsonObject sale)
{
    if (sale == null)
        return Hata("Sale bos");
    var satirlar = sale["AddedSaleItems"] as JsonArray ?? new JsonArray();
    if (satirlar.Count == 0)
        return Hata("Satis satiri yok");
    decimal toplam = Ondalik(sale["TotalPrice"]);
    decimal satirToplami = satirlar.Sum(s => Ondalik(s["TotalPriceAmount"]));
    decimal odenen = (sale["PaymentInformations"] as JsonArray ?? new JsonArray()).Sum(o => Ondalik(o["Amount"]));
    // StatusId as 003's SaleStatus defines it: 4 Failed for a sale paid short, 7 Success.
    if (odenen < toplam - 0.01m)
        return Basarili("Odeme eksik", SatisVerisi(sale, 4, toplam));

    satisNo++;
    var fis = new List<string> { "MALI FIS No: " + satisNo, DateTime.Now.ToString("yyyy-MM-dd HH:mm") };
    foreach (var s in satirlar)
        fis.Add($"{s["Name"],-24} {Ondalik(s["ItemQuantity"]).ToString("0.###", tr),8} x {Ondalik(s["UnitPriceAmount"]).ToString("0.00", tr),10} = {Ondalik(s["TotalPriceAmount"]).ToString("0.00", tr),10}");
    fis.Add("SATIR TOPLAMI: " + satirToplami.ToString("0.00", tr));
    fis.Add("TOPLAM: " + toplam.ToString("0.00", tr));
    foreach (var o in sale["PaymentInformations"] as JsonArray ?? new JsonArray())
        fis.Add($"ODEME arac {o["Mediator"]}: {Ondalik(o["Amount"]).ToString("0.00", tr)}");
    Yazdir("fis-" + satisNo, fis);
    return Basarili("Satis tamamlandi", SatisVerisi(sale, 7, toplam));
}

JsonObject SatisVerisi(JsonObject sale, int durum, decimal toplam) => new JsonObject
{
    ["Id"] = satisNo,
    ["SaleNumber"] = satisNo.ToString("D6"),
    ["StatusId"] = durum,
    ["SaleDate"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
    ["GrossPrice"] = Ondalik(sale["GrossPrice"]),
    ["TotalPrice"] = toplam,
    ["CurrencyCode"] = "TRY",
    ["TerminalSerialNo"] = eslesenSeri,
};

void Yazdir(string ad, IEnumerable<string> satirlar) =>
    File.WriteAllLines(Path.Combine(fisKlasoru, $"{DateTime.Now:yyyyMMdd-HHmmss-fff}-{ad}.txt"), satirlar);

static decimal Ondalik(JsonNode deger) => deger == null ? 0 : decimal.Parse(deger.ToJsonString(), CultureInfo.InvariantCulture);
static JsonObject Arac(int id, int tip, string ad) => new JsonObject { ["Id"] = id, ["PaymentTypeId"] = tip, ["Name"] = ad };
static JsonObject Basarili(string mesaj, JsonObject veri) => new JsonObject { ["HasError"] = false, ["Message"] = mesaj, ["Data"] = veri };
static JsonObject Hata(string mesaj) => new JsonObject { ["HasError"] = true, ["Message"] = mesaj, ["Data"] = null };
