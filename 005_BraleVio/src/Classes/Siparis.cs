/*
 * Siparis is a plain data holder for one order: header values such as ids, codes, names, the
 * timestamp, the note, the amount and the tax, plus in-memory lists of order lines and payment
 * lines and an optional DataTable of lines. Every property is a plain get/set over its backing
 * field, with no validation or side effects. The two lists and the DataTable carry XmlIgnore, so
 * XmlSerializer writes and reads only the scalar header values. OdemeTipineGoreSiparis builds a
 * second order that reuses part of this header and the same line list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace BraleVio.Classes
{
    public class Siparis
    {
        private int _SiparisId;
        /// <summary>
        /// Siparis ID
        /// </summary>
        public int SiparisId
        {
            get { return this._SiparisId; }
            set { this._SiparisId = value; }
        }

        private string _BelgeNumarasi;
        /// <summary>
        /// BelgeNumarasi
        /// </summary>
        public string BelgeNumarasi
        {
            get { return this._BelgeNumarasi; }
            set { this._BelgeNumarasi = value; }
        }

        /// <summary>
        /// SiparisDurumu
        /// </summary>
        public byte _SiparisDurumu = 0;
        /// <summary>
        /// SiparisDurumu wraps the public field _SiparisDurumu, so the value can be set either
        /// through the property or through the field directly, and both start at 0.
        /// </summary>
        public byte SiparisDurumu
        {
            get { return this._SiparisDurumu; }
            set { this._SiparisDurumu = value; }
        }

        /// <summary>
        /// SiparisTipi
        /// </summary>
        public byte _SiparisTipi = 0;
        /// <summary>
        /// SiparisTipi works the same way over the public field _SiparisTipi, which starts at 0.
        /// </summary>
        public byte SiparisTipi
        {
            get { return this._SiparisTipi; }
            set { this._SiparisTipi = value; }
        }

        private int _KasaId;
        /// <summary>
        /// KasaId
        /// </summary>
        public int KasaId
        {
            get { return this._KasaId; }
            set { this._KasaId = value; }
        }

        private string _KasaAdi;
        /// <summary>
        /// KasaAdi
        /// </summary>
        public string KasaAdi
        {
            get { return this._KasaAdi; }
            set { this._KasaAdi = value; }
        }

        private int _CariId;
        /// <summary>
        /// CariId
        /// </summary>
        public int CariId
        {
            get { return this._CariId; }
            set { this._CariId = value; }
        }

        private string _CariKodu;
        /// <summary>
        /// CariKodu
        /// </summary>
        public string CariKodu
        {
            get { return this._CariKodu; }
            set { this._CariKodu = value; }
        }

        private string _CariUnvani;
        /// <summary>
        /// CariUnvani
        /// </summary>
        public string CariUnvani
        {
            get { return this._CariUnvani; }
            set { this._CariUnvani = value; }
        }

        private DateTime _TarihSaat;
        /// <summary>
        /// Tarih ve Saat
        /// </summary>
        public DateTime TarihSaat
        {
            get { return this._TarihSaat; }
            set { this._TarihSaat = value; }
        }

        private int _KasiyerId;
        /// <summary>
        /// KasiyerId
        /// </summary>
        public int KasiyerId
        {
            get { return this._KasiyerId; }
            set { this._KasiyerId = value; }
        }

        private string _KasiyerAdi;
        /// <summary>
        /// KasiyerAdi
        /// </summary>
        public string KasiyerAdi
        {
            get { return this._KasiyerAdi; }
            set { this._KasiyerAdi = value; }
        }

        private string _Aciklama;
        /// <summary>
        /// Aciklama
        /// </summary>
        public string Aciklama
        {
            get { return this._Aciklama; }
            set { this._Aciklama = value; }
        }

        /// <summary>
        /// FrmSiparis compares each new payment against Meblag minus the payments already taken, so
        /// Meblag must hold the order total before payments are entered.
        /// </summary>
        private double _Meblag;
        /// <summary>
        /// Meblag
        /// </summary>
        public double Meblag
        {
            get { return _Meblag; }
            set { _Meblag = value; }
        }

        private double _Kdv;
        /// <summary>
        /// Kdv
        /// </summary>
        public double Kdv
        {
            get { return _Kdv; }
            set { _Kdv = value; }
        }

        
        /// <summary>
        /// The list is created with the object, so callers can Add without a null check; the setter
        /// can still replace it with another list or with null.
        /// </summary>
        private List<SiparisSatiri> _SiparisSatirlari = new List<SiparisSatiri>();
        /// <summary>
        /// _SiparisSatirlari
        /// </summary>
        [XmlIgnore]
        public List<SiparisSatiri> SiparisSatirlari
        {
            get { return _SiparisSatirlari; }
            set { _SiparisSatirlari = value; }
        }

        /// <summary>
        /// This field has no initializer, so it stays null until a caller assigns a table.
        /// </summary>
        private DataTable _SiparisSatirlariTablo;
        /// <summary>
        /// _SiparisSatirlariTablo
        /// </summary>
        [XmlIgnore]
        public DataTable SiparisSatirlariTablo
        {
            get { return _SiparisSatirlariTablo; }
            set { _SiparisSatirlariTablo = value; }
        }

        /// <summary>
        /// FrmSiparis appends one entry here for each payment it accepts, and the open-account risk
        /// check sums the Tutar of these entries.
        /// </summary>
        private List<SiparisOdemeSatiri> _SiparisOdemeSatirlari = new List<SiparisOdemeSatiri>();
        /// <summary>
        /// _SiparisOdemeSatirlari
        /// </summary>
        [XmlIgnore]
        public List<SiparisOdemeSatiri> SiparisOdemeSatirlari
        {
            get { return _SiparisOdemeSatirlari; }
            set { _SiparisOdemeSatirlari = value; }
        }

        /// <summary>
        /// Ödemelerin tipe göre kullanıldığı special sipariş oluşturur
        /// </summary>
        /// <returns></returns>
        public Siparis OdemeTipineGoreSiparis()
        {
            // The new order gets only BelgeNumarasi, KasaId, CariId, CariKodu, TarihSaat,
            // KasiyerId, Aciklama and the line list; every other member keeps its default value,
            // for example SiparisId 0, Meblag 0 and an empty payment list.
            Siparis ayirmaliSiparis = new Siparis();
            ayirmaliSiparis.BelgeNumarasi = this.BelgeNumarasi;
            ayirmaliSiparis.KasaId = this.KasaId;
            ayirmaliSiparis.CariId = this.CariId;
            ayirmaliSiparis.CariKodu = this.CariKodu;
            ayirmaliSiparis.TarihSaat = this.TarihSaat;
            ayirmaliSiparis.KasiyerId = this.KasiyerId;
            ayirmaliSiparis.Aciklama = this.Aciklama;
            // This copies the list reference, not the items, so adding or removing a line through
            // either order changes both.
            ayirmaliSiparis.SiparisSatirlari = this.SiparisSatirlari;
            return ayirmaliSiparis;
        }
    }
}
