using System;

namespace BraleVio.Classes
{
    /// <summary>
    /// One line of a café bill with quantity, price, tax and six discount slots.
    /// </summary>
    public class CafeAdisyonSatiri : ICloneable
    {
        public int StokID { get; set; } = 0;
        public string StokKodu { get; set; } = "";
        public string StokIsmi { get; set; } = "";
        public int SatirIptal { get; set; } = 0;
        public int KoltukNo { get; set; } = 0;
        public double OdenenMiktar { get; set; } = 0;
        public string Barkod { get; set; } = "";
        public string Birim { get; set; } = "";
        public double BirimFiyat { get; set; } = 0;
        public string BarkodBirimiAciklama { get; set; } = "";
        public double BarkodFiyati { get; set; } = 0;
        public double BarkodMiktari { get; set; } = 1;

        private double _Miktar = 1;
        public double Miktar
        {
            get { return _Miktar; }
            // Tutar follows Miktar only; set BirimFiyat before Miktar, since changing the price
            // later leaves Tutar stale. Example: BirimFiyat 12.5, Miktar 2 gives Tutar 25.
            set
            {
                _Miktar = value;
                Tutar = BirimFiyat * _Miktar;
            }
        }
        
        public double Tutar { get; set; } = 0;
        public byte VergiID { get; set; } = 0;
        // Rates are doubles so that "VergiYuzdesi / 100" in the café screen does not truncate.
        public double VergiYuzdesi { get; set; } = 0;
        public byte ToptanVergiID { get; set; } = 0;
        public double ToptanVergiYuzdesi { get; set; } = 0;
        public byte PerakendeVergiID { get; set; } = 0;
        public double PerakendeVergiYuzdesi { get; set; } = 0;
        public double Vergi { get; set; } = 0;
        public double VergiDahilToplam { get; set; } = 0;
        public double Meblag { get; set; } = 0;
        public double BarkodKatsayisi { get; set; }
        public byte BarkodBirimi { get; set; } = 1;
        public double EldekiMiktar { get; set; } = 0;
        public bool IskontoTanimiMevcut { get; set; } = false;
        /// <summary>
        /// Example: Tutar 100 with VergiYuzdesi 18 gives 118; the 100d keeps the division from
        /// truncating to zero.
        /// </summary>
        public double TutarVergiDahil => Tutar * (1 + VergiYuzdesi / 100d);
        public int Ikram { get; set; } = 0;
        public double[] IskontoYuzdeleri { get; set; }
        /// <summary>
        /// Indexes 0 to 5 rely on the six-element arrays created in the constructor; replacing
        /// IskontoYuzdeleri with a shorter array makes these throw.
        /// </summary>
        public double IskontoYuzdesi1 { get { return IskontoYuzdeleri[0]; } set { IskontoYuzdeleri[0] = value; } }
        public double IskontoYuzdesi2 { get { return IskontoYuzdeleri[1]; } }
        public double IskontoYuzdesi3 { get { return IskontoYuzdeleri[2]; } }
        public double IskontoYuzdesi4 { get { return IskontoYuzdeleri[3]; } }
        public double IskontoYuzdesi5 { get { return IskontoYuzdeleri[4]; } }
        public double IskontoYuzdesi6 { get { return IskontoYuzdeleri[5]; } }

        public double[] Iskonto { get; set; }
        public bool IskontoYapilamaz { get; set; }
        public bool[] IskontoMatrisTanimiMevcut { get; set; }

        /// <summary>
        /// The arrays are allocated here because the discount properties index into them directly.
        /// </summary>
        public CafeAdisyonSatiri()
        {
            IskontoYuzdeleri = new double[6];
            IskontoYuzdeleri.Initialize();
            Iskonto = new double[6];
            Iskonto.Initialize();
            IskontoMatrisTanimiMevcut = new bool[6];
            IskontoMatrisTanimiMevcut.Initialize();
        }

        /// <summary>
        /// Shallow copy: the clone shares the three discount arrays with the original, so writing a
        /// slot on one changes both.
        /// </summary>
        public object Clone() => this.MemberwiseClone();
    }
}
