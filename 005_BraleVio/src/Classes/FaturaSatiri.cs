using System;

namespace BraleVio.Classes
{
    /// <summary>
    /// One line of a sales document (FATURA_DETAYLARI) with quantity, price, tax and six discount
    /// slots. Same shape as CafeAdisyonSatiri.
    /// </summary>
    public class FaturaSatiri
    {
        public FaturaSatiri()
        {
            Iskonto = new double[6];
            IskontoYuzdeleri = new double[6];
            IskontoMatrisTanimiMevcut = new bool[6];
            LineGuid = Guid.NewGuid();
        }

        public short SiraNo { get; set; }
        public int StokID { get; set; }
        public string StokKodu { get; set; } = "";
        public string StokIsmi { get; set; } = "";
        private double _Miktar;
        public double Miktar
        {
            get { return _Miktar; }
            // AraToplam follows Miktar: the tax-inclusive BirimFiyat backed out to net, times the
            // quantity. For example, 118 at 18% with Miktar 3 gives 300. A merge raises hesapYapma
            // and adds the amounts itself.
            set
            {
                _Miktar = value;
                if (!hesapYapma)
                    AraToplam = BirimFiyat / (1 + VergiYuzdesi / 100) * _Miktar;
            }
        }
        public double BirimFiyat { get; set; }
        public string Birim { get; set; } = "";
        public string Barkod { get; set; } = "";
        public byte BarkodBirimi { get; set; } = 1;
        public string BarkodBirimiAciklama { get; set; } = "";
        public double BarkodFiyati { get; set; }
        public double BarkodKatsayisi { get; set; } = 1;
        public double BarkodMiktari { get; set; } = 1;
        public double AraToplam { get; set; }
        public double AraToplamVergiDahil => AraToplam * (1 + VergiYuzdesi / 100d);
        public double[] Iskonto { get; set; }
        public double[] IskontoYuzdeleri { get; set; }
        public double IskontoYuzdesi1 { get { return IskontoYuzdeleri[0]; } set { IskontoYuzdeleri[0] = value; } }
        public bool IskontoYapilamaz { get; set; }
        public bool IskontoTanimiMevcut { get; set; }
        public bool[] IskontoMatrisTanimiMevcut { get; set; }
        public double Vergi { get; set; }
        public byte VergiID { get; set; }
        // Rates are doubles so that "VergiYuzdesi / 100" in the sales screens does not truncate.
        public double VergiYuzdesi { get; set; }
        public byte ToptanVergiID { get; set; }
        public double ToptanVergiYuzdesi { get; set; }
        public byte PerakendeVergiID { get; set; }
        public double PerakendeVergiYuzdesi { get; set; }
        public double VergiDahilToplam { get; set; }
        public byte OrjinalDovizCinsi { get; set; }
        // The sales screens name the same currency OrjinalDovizCinsID.
        public byte OrjinalDovizCinsID { get { return OrjinalDovizCinsi; } set { OrjinalDovizCinsi = value; } }
        public double OrjinalDovizKuru { get; set; } = 1;
        public bool hesapYapma { get; set; }
        public Guid LineGuid { get; set; }
    }
}
