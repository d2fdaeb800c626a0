using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class CariKarti
    {
        /// <summary>
        /// A customer card from the service.
        /// </summary>
        public CariKarti(DataRow drCariKarti)
        {
            CariKodu = drCariKarti["CariKodu"].ToString();
            Unvan1 = drCariKarti["Unvan1"].ToString();
            Unvan2 = drCariKarti["Unvan2"].ToString();
            CepTelefonu = drCariKarti["CepTelefonu"].ToString();
            SatisFiyatListeSiraNo = Convert.ToInt32(drCariKarti["SatisFiyatListeSiraNo"]);
            FaturaAdresi = drCariKarti["FaturaAdresi"].ToString();
            SevkAdresi = drCariKarti["SevkAdresi"].ToString();
            VergiDairesi = drCariKarti["VergiDairesi"].ToString();
            VergiNo = drCariKarti["VergiNo"].ToString();
            IskontoYuzdesi = Convert.ToDouble(drCariKarti["IskontoYuzdesi"]);
            FkDovizCinsId = Convert.ToByte(drCariKarti["FkDovizCinsId"]);
            FkDovizCinsId1 = Convert.ToByte(drCariKarti["FkDovizCinsId1"]);
            FkDovizCinsId2 = Convert.ToByte(drCariKarti["FkDovizCinsId2"]);
            CariIskontoKodu = drCariKarti["CariIskontoKodu"].ToString();
            EFaturaKullanimiAktif = Convert.ToBoolean(drCariKarti["EFaturaKullanimiAktif"]);
            EIrsaliyeKullanimiAktif = Convert.ToBoolean(drCariKarti["EIrsaliyeKullanimiAktif"]);
            CariEMail = drCariKarti["CariEMail"].ToString();
            CariPerakende = Convert.ToBoolean(drCariKarti["CariPerakende"]);
            SonGuncellemeTarihi = Convert.ToDateTime(drCariKarti["SonGuncellemeTarihi"]);
        }

        public string CariKodu { get; private set; }
        public string Unvan1 { get; private set; }
        public string Unvan2 { get; private set; }
        public string CepTelefonu { get; private set; }
        public int SatisFiyatListeSiraNo { get; private set; }
        public string FaturaAdresi { get; private set; }
        public string SevkAdresi { get; private set; }
        public string VergiDairesi { get; private set; }
        public string VergiNo { get; private set; }
        public double IskontoYuzdesi { get; private set; }
        public byte FkDovizCinsId { get; private set; }
        public byte FkDovizCinsId1 { get; private set; }
        public byte FkDovizCinsId2 { get; private set; }
        public string CariIskontoKodu { get; private set; }
        public bool EFaturaKullanimiAktif { get; private set; }
        public bool EIrsaliyeKullanimiAktif { get; private set; }
        public string CariEMail { get; private set; }
        public bool CariPerakende { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}
