/*
 * Holds one bill record: its ids, status, dates, running totals, customer contact and address
 * details, optional map coordinates, and its line items. The constructor prepares six-slot
 * discount arrays, a ten-slot tax array and an empty line collection. The property setter for the
 * line collection and the two discount-array setters raise PropertyChanged, each with the name
 * "AdisyonSatirlari". Every other property is a plain value with no notification.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;

namespace BraleVio.Classes
{
    public class CafeAdisyon: INotifyPropertyChanged
    {

        public int CafeAdisyonId { get; set; } = 0;
        public int Fk_FaturaId { get; set; } = 0;
        public string Kanal { get; set; } = "";
        /// <summary>
        /// The initializer runs per instance, so each new bill takes whatever Ayarlar.KasaNo holds
        /// at the moment it is constructed.
        /// </summary>
        public int PosNo { get; set; } = Ayarlar.KasaNo;
        public string PlasiyerKodu { get; set; } = "";
        public int Fk_CafeMasaId { get; set; } = 0;
        public int Fk_CafeEntegrasyonId { get; set; } = 0;
        public int Fk_CafeKuryeId { get; set; } = 0;

        private string _durum = "";


        public string Durum
        {
            get
            {
                return _durum;
            }

            set
            {
                _durum = value;
            }
        }
        public int Iptal { get; set; } = 0;
        public string Aciklama { get; set; } = "";
        private DateTime _tarih = DateTime.Today;
        /// <summary>
        /// The setter drops the time of day: a value at 14:35 on some day is stored as 00:00 of
        /// that same day. The default DateTime.Today bypasses the setter but is already at
        /// midnight.
        /// </summary>
        public DateTime Tarih { get { return _tarih; } set { _tarih = new DateTime(value.Year,value.Month,value.Day,0,0,0); } }
        /// <summary>
        /// These three timestamps default to the construction moment, so Kapanis matches Acilis
        /// until it is assigned.
        /// </summary>
        public DateTime Acilis { get; set; } = DateTime.Now;
        public DateTime Kapanis { get; set; } = DateTime.Now;
        public DateTime IslemTarihi { get; set; } = DateTime.Now;
        public double AraToplam { get; set; } = 0;
        public double AraToplamVergili { get; set; } = 0;
        public string Musteri_IsimSoyad { get; set; } = "";
        public string Musteri_Tel { get; set; } = "";
        public string Musteri_VknTckn { get; set; } = "";
        public string Musteri_VergiDairesi { get; set; } = "";
        public string Musteri_Adres_Mahalle { get; set; } = "";
        public string Musteri_Adres_Sokak { get; set; } = "";
        public string Musteri_Adres_BinaNo { get; set; } = "";
        public string Musteri_Adres_BinaSiteAdi { get; set; } = "";
        public string Musteri_Adres_Blok { get; set; } = "";
        public string Musteri_Adres_DaireNo { get; set; } = "";
        public string Musteri_Adres_PostaKodu { get; set; } = "";
        public string Musteri_Adres_Ilce { get; set; } = "";
        public string Musteri_Adres_Sehir { get; set; } = "";
        /// <summary>
        /// The attribute hides the backing field from debugger variable windows, leaving only the
        /// property visible. Null means no location is recorded.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _musteriLatitude = null;

        public double? Musteri_Latitude
        {
            get
            {
                return _musteriLatitude;
            }

            set
            {
                _musteriLatitude = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _musteriLongitude = null;

        public double? Musteri_Longitude
        {
            get
            {
                return _musteriLongitude;
            }

            set
            {
                _musteriLongitude = value;
            }
        }
        /// <summary>
        /// This backing field is public. Writing it directly, as the constructor does, skips the
        /// setter, and no change notification is raised.
        /// </summary>
        public ObservableCollection<CafeAdisyonSatiri> _adisyonSatirlari = new ObservableCollection<CafeAdisyonSatiri>();
        public ObservableCollection<CafeAdisyonSatiri> AdisyonSatirlari
        {
            get
            {
                return this._adisyonSatirlari;
            }
            set
            {
                // The comparison is by reference. Reassigning the same collection raises nothing,
                // while a different collection with identical items still raises the event.
                if (object.ReferenceEquals(value, this._adisyonSatirlari) != true)
                {
                    this._adisyonSatirlari = value;
                    this.OnPropertyChanged("AdisyonSatirlari");
                }
            }
        }
     
        private double[] _iskonto;
        private double[] _iskontoYuzde;
        public int BasimSayisi { get; set; } = 0;
        public int Synced { get; set; } = 0;
        public int Islemde { get; set; } = 0;
        public double Meblag { get; set; } = 0;
        public double[] Iskonto
        {
            get
            {
                return this._iskonto;
            }
            set
            {
                // Array != compares references. Changing an element in place raises nothing; only
                // assigning a new array does.
                if ((value != this._iskonto))
                {
                    this._iskonto = value;
                    this.OnPropertyChanged("AdisyonSatirlari");
                }
            }
        }
        public double[] IskontoYuzdeleri
        {
            get
            {
                return this._iskontoYuzde;
            }
            set
            {
                if ((value != this._iskontoYuzde))
                {
                    this._iskontoYuzde = value;
                    this.OnPropertyChanged("AdisyonSatirlari");
                }
            }
        }
        public CafeAdisyon()
        {
            // Discount arrays get six slots and the tax array gets ten. All start at zero from
            // allocation. No handler can be attached yet, so the setter notifications here reach
            // nobody.
            this.IskontoYuzdeleri = new double[6];
            this.IskontoYuzdeleri.Initialize();
            this.Iskonto = new double[6];
            this.Iskonto.Initialize();
            this.Vergi = new double[10];
            this.Vergi.Initialize();
            this._adisyonSatirlari = new ObservableCollection<CafeAdisyonSatiri>();
        }

        public double[] Vergi { get; set; }
        /// <summary>
        /// The constructor does not allocate these two arrays, so they stay null until assigned.
        /// </summary>
        public double[] IskontoYuzdeleriVergili { get; set; }
        public double[] IskontoVergili { get; set; }
        public string VergiDairesi { get; set; } = "";
        public string VergiNo { get; set; } = "";
        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            handler?.Invoke(this, e);
        }
        internal void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
    }
}
