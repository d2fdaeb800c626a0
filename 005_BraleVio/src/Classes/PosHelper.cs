using System;
using System.Threading.Tasks;

namespace BraleVio.Classes
{
    /// <summary>
    /// Reads fiscal cash register settings from Database.ini and runs X and Z reports on the
    /// configured device.
    /// </summary>
    internal static class PosHelper
    {
        public static uint ApplicationNo = 1;
        public static int PortNo = 59000;
        public static string IP = "0.0.0.0";
        public static string Marka = "";
        public static string Model = "";
        public static string SeriNo = "";
        public static bool PosEntegrasyonAktif = false;
        public static string url = "";

        /// <summary>
        /// Returns false when POS.Aktif is not "1" or "true", without reading the other keys.
        /// </summary>
        public static bool LoadPosSettings()
        {
            try
            {
                IniFile ini = new IniFile("Database.ini");
                // Without the true case here, PosEntegrasyonAktif stays at its previous value.
                if (ini.IniReadValue("POS", "Aktif") == "1" || ini.IniReadValue("POS", "Aktif").ToLower() == "true")
                {
                    PosEntegrasyonAktif = true;
                }
                else
                {
                    return false;
                }

                Marka = ini.IniReadValue("POS", "Marka");
                Model = ini.IniReadValue("POS", "Model");
                SeriNo = ini.IniReadValue("POS", "SeriNo");
                IP = ini.IniReadValue("POS", "IP");
                // Empty PortNo or ApplicationNo fall back to 59000 and 1; non-numeric text throws
                // and is reported.
                PortNo = ini.IniReadValue("POS", "PortNo") == "" ? 59000 : Convert.ToInt32(ini.IniReadValue("POS", "PortNo"));
                ApplicationNo = ini.IniReadValue("POS", "ApplicationNo") == "" ? 1u : Convert.ToUInt32(ini.IniReadValue("POS", "ApplicationNo"));
                IP = IP.Trim() == "" ? "0.0.0.0" : IP;
                url = "http://" + IP + ":" + PortNo.ToString();
                return true;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
            }
            return false;
        }

        /// <summary>
        /// Settings are reloaded on each call, so INI edits apply without restart. Only INPOS M530
        /// and PAVO are handled; other brands return false.
        /// </summary>
        public static async Task<bool> XReport()
        {
            try
            {
                if (!LoadPosSettings()) return false;

                if (Marka == "INPOS" && Model == "M530")
                {
                    RalnoTix.InposFunctions.ApplicationNo = ApplicationNo;
                    RalnoTix.InposFunctions.PortNo = PortNo;
                    RalnoTix.InposFunctions.EcrIPAddress = IP;
                    RalnoTix.InposFunctions.EcrSerialNo = SeriNo;
                    return RalnoTix.InposFunctions.XReport();
                }
                else if (Marka == "PAVO")
                {
                    RalnoTix.ECR.PAAVOO.Pavo.Configure(url, SeriNo, "BraleVio2026", "80mm");
                    // PAVO requires pairing before a report request; a pairing error stops before
                    // the report.
                    var pairingResult = await RalnoTix.ECR.PAAVOO.Pavo.Pairing();
                    if (pairingResult.HasError)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, pairingResult.Message, "Hata", "", false);
                        return false;
                    }
                    // The X report is a query for today's date and does not close the day.
                    var reportResult = await RalnoTix.ECR.PAAVOO.Pavo.QueryReport(DateTime.Today);
                    if (!reportResult.HasError)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "X Raporu Basarili", "Basarili", "", false);
                        return true;
                    }
                    else
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, reportResult.Message, "Hata", "", false);
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
            }
            return false;
        }

        /// <summary>
        /// Same flow as XReport, but PerformEOD closes the day on the device.
        /// </summary>
        public static async Task<bool> ZReport()
        {
            try
            {
                if (!LoadPosSettings()) return false;

                if (Marka == "INPOS" && Model == "M530")
                {
                    RalnoTix.InposFunctions.ApplicationNo = ApplicationNo;
                    RalnoTix.InposFunctions.PortNo = PortNo;
                    RalnoTix.InposFunctions.EcrIPAddress = IP;
                    RalnoTix.InposFunctions.EcrSerialNo = SeriNo;
                    return RalnoTix.InposFunctions.ZReport();
                }
                else if (Marka == "PAVO")
                {
                    RalnoTix.ECR.PAAVOO.Pavo.Configure(url, SeriNo, "BraleVio2026", "80mm");
                    var pairingResult = await RalnoTix.ECR.PAAVOO.Pavo.Pairing();
                    if (pairingResult.HasError)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, pairingResult.Message, "Hata", "", false);
                        return false;
                    }
                    // End-of-day is the Z report here; a successful call should not be repeated
                    // casually.
                    var reportResult = await RalnoTix.ECR.PAAVOO.Pavo.PerformEOD();
                    if (!reportResult.HasError)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Z Raporu Basarili", "Basarili", "", false);
                        return true;
                    }
                    else
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, reportResult.Message, "Hata", "", false);
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Uyari, ex.Message, "Hata", "", false);
            }
            return false;
        }
    }
}
