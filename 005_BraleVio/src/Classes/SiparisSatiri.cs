namespace BraleVio.Classes
{
    /// <summary>
    /// One line of an order (SIPARIS_DETAYLARI); same shape as FaturaSatiri.
    /// </summary>
    public class SiparisSatiri
    {
        public SiparisSatiri()
        {
            Iskonto = new double[6];
            IskontoYuzdeleri = new double[6];
        }

        public short SiraNo { get; set; }
        public int StokID { get; set; }
        public string StokKodu { get; set; } = "";
        public string StokIsmi { get; set; } = "";
        private double _Miktar;
        public double Miktar
        {
            get { return _Miktar; }
            // AraToplam follows Miktar, as in FaturaSatiri: the tax-inclusive BirimFiyat backed
            // out to net, times the quantity.
            set
            {
                _Miktar = value;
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
        public bool IskontoYapilamaz { get; set; }
        public bool IskontoTanimiMevcut { get; set; }
        public double Vergi { get; set; }
        public byte VergiID { get; set; }
        public double VergiYuzdesi { get; set; }
        public byte ToptanVergiID { get; set; }
        public double ToptanVergiYuzdesi { get; set; }
        public byte PerakendeVergiID { get; set; }
        public double PerakendeVergiYuzdesi { get; set; }
        public double VergiDahilToplam { get; set; }
        public byte OrjinalDovizCinsi { get; set; }
        // The order screen names the same currency OrjinalDovizCinsID.
        public byte OrjinalDovizCinsID { get { return OrjinalDovizCinsi; } set { OrjinalDovizCinsi = value; } }
        public double OrjinalDovizKuru { get; set; } = 1;
    }
}
