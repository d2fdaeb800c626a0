using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BraleVio.Classes
{
    /// <summary>
    /// Sales or return document held at the register (FATURALAR header with its lines and
    /// payments). Internal because its payment lines (OdemeSatiri) are internal.
    /// </summary>
    internal class Fatura
    {
        public Fatura(bool normalIade)
        {
            this.NormalIade = normalIade;
            this.CariKodu = string.Empty;
            this.CariIskontoKodu = string.Empty;
            this.Aciklama = string.Empty;
            // Register number is copied once when the document is created, as in Siparis.
            this.PosNo = Ayarlar.KasaNo;
            this.TarihSaat = DateTime.Now;
            // Fixed sizes: six discount slots and ten tax slots.
            this.Iskonto = new double[6];
            this.IskontoYuzdeleri = new double[6];
            this.Vergi = new double[10];
            this.FaturaSatirlari = new ObservableCollection<FaturaSatiri>();
            this.OdemeSatirlari = new List<OdemeSatiri>();
            this.BelgeSeri = string.Empty;
            this.VergiNo = string.Empty;
            this.VergiDairesi = string.Empty;
            this.PlasiyerKodu2 = string.Empty;
            this.EvrakNoSeri = string.Empty;
            this.SorumlulukMerkeziKodu = string.Empty;
            this.FaturaNo = string.Empty;
            this.DovizKuru = 1d;
            // Each new document gets its own id in GUID string form.
            this.UUID = Guid.NewGuid().ToString();
        }

        public int FaturaID { get; set; }
        public short PosNo { get; set; }
        public DateTime TarihSaat { get; set; }
        public int Vade { get; set; }
        public string FaturaNo { get; set; }
        public string UUID { get; set; }
        public byte AcikKapali { get; set; }
        public string Aciklama { get; set; }
        public double AraToplam { get; set; }
        public double AraToplamVergili { get; set; }
        public double Meblag { get; set; }
        public byte Durum { get; set; }
        public bool NormalIade { get; set; }
        public int CariID { get; set; }
        public string CariKodu { get; set; }
        public string CariIskontoKodu { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }
        public int BelgeNo { get; set; }
        public string BelgeSeri { get; set; }
        public string EvrakNoSeri { get; set; }
        public byte EvrakTipi { get; set; }
        public byte FisFatura { get; set; }
        public byte DovizCinsi { get; set; }
        public double DovizKuru { get; set; }
        public long PosHandle { get; set; }
        public string PlasiyerKodu2 { get; set; }
        public string SorumlulukMerkeziKodu { get; set; }
        public bool eSynced { get; set; }
        public int Fk_CafeAdisyonId { get; set; }
        public int Fk_SiparisId { get; set; }
        public double[] Iskonto { get; set; }
        public double[] IskontoYuzdeleri { get; set; }
        public double[] Vergi { get; set; }
        public ObservableCollection<FaturaSatiri> FaturaSatirlari { get; set; }
        public List<OdemeSatiri> OdemeSatirlari { get; set; }
    }
}
