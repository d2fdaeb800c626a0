/*
 * Holds one order's header data, such as customer codes, document numbers, totals, currency, and
 * discount and tax arrays, together with its line items and payment lines. It reports changes to
 * data-bound views through INotifyPropertyChanged. The constructor fills strings with empty
 * values, creates fixed-size zeroed arrays and empty collections, takes the register number from
 * Ayarlar.KasaNo and assigns a fresh GUID string. A new instance can therefore be bound before
 * anything is loaded. Only the three properties with explicit setters raise change notifications;
 * every other property changes silently.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using MyDatabase;
using System.Windows;
using BraleVio.Classes;

namespace BraleVio.Classes
{
    class Siparis : INotifyPropertyChanged
    {
        public int SiparisId { get; set; } = 0;
        public int Fk_FaturaId { get; set; } = 0;

        public Siparis()
        {
            this.CariKodu = string.Empty;
            this.CariIskontoKodu = string.Empty;
            this.Aciklama = string.Empty;

            this.PosNo = Ayarlar.KasaNo;
            // Six discount slots and ten tax slots are created, so code indexing these arrays must
            // stay within those sizes.
            this.IskontoYuzdeleri = new double[6];
            this.IskontoYuzdeleri.Initialize();
            this.Iskonto = new double[6];
            this.Iskonto.Initialize();
            this.Vergi = new double[10];
            this.Vergi.Initialize();
            this._siparisSatirlari = new ObservableCollection<SiparisSatiri>();
            
            this.SiparisOdemeSatirlari = new List<SiparisOdemeSatiri>();
            this.BelgeSeri = string.Empty;
            this.VergiNo = string.Empty;
            this.PlasiyerKodu2 = string.Empty;
            this.EvrakNoSeri = string.Empty;
            this.SorumlulukMerkeziKodu = string.Empty;
            this.CariFiyatNo = 0;
            // Each instance gets its own GUID, so two orders built separately never share a UUID
            // even when all other data matches.
            this.UUID = Guid.NewGuid().ToString();
            this.SipTip = 0;
        }
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copying the handler to a local first means a subscriber detaching between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, e);
        }
        protected void OnPropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public string Aciklama { get; set; }
        public double AraToplam { get; set; }
        public double AraToplamVergili { get; set; }
        public int BelgeNo { get; set; }
        public string BelgeSeri { get; set; }
        public int CariId { get; set; }
        public string CariIskontoKodu { get; set; }
        public string CariKodu { get; set; }
        public int CariFiyatNo { get; set; }
        public byte DovizCinsi { get; set; }
        public double DovizKuru { get; set; }
        public byte Durum { get; set; }
        /// <summary>
        /// The property below wraps this public field, but assigning the field directly skips the
        /// change notification.
        /// </summary>
        public ObservableCollection<SiparisSatiri> _siparisSatirlari = new ObservableCollection<SiparisSatiri>();
        public ObservableCollection<SiparisSatiri> SiparisSatirlari
        {
            get { return _siparisSatirlari; }
            set
            {
                // This is a reference comparison, so reassigning the same collection raises
                // nothing; items added or removed are reported only by the collection's own
                // CollectionChanged event.
                if (value != _siparisSatirlari)
                {
                    _siparisSatirlari = value;
                    OnPropertyChanged("SiparisSatirlari");
                }
            }
        }
        public byte SipTip { get; set; }
        private double[] _iskonto;
        public double[] Iskonto
        {
            get { return _iskonto; }
            set
            {
                // The array is compared by reference, so writing an element in place, as in
                // Iskonto[0] = 5, raises no notification; only assigning a new array does.
                if (value != _iskonto)
                {
                    _iskonto = value;
                    OnPropertyChanged("SiparisSatirlari");
                }
            }
        }
        private double[] _iskontoYuzde;
        public double[] IskontoYuzdeleri
        {
            get { return _iskontoYuzde; }
            set
            {
                if (value != _iskontoYuzde)
                {
                    _iskontoYuzde = value;
                    OnPropertyChanged("SiparisSatirlari");
                }
            }
        }
        public double Meblag { get; set; }
        public List<SiparisOdemeSatiri> SiparisOdemeSatirlari { get; set; }
        public long PosHandle { get; set; }
        public short PosNo { get; set; }
        public DateTime TarihSaat { get; set; }
        public int Vade { get; set; }
        public double[] Vergi { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }

        /// <summary>
        /// The constructor does not set this or IskontoVergili, so both stay null until assigned.
        /// </summary>
        public double[] IskontoYuzdeleriVergili { get; set; }

        public double[] IskontoVergili { get; set; }
        public string PlasiyerKodu2 { get; set; }
        public string SorumlulukMerkeziKodu { get; set; }
        public string UUID { get; set; }
        public string EvrakNoSeri { get; set; }
        public int EvrakNoSira { get; set; }
    }
}
