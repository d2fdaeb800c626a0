using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Inpos;

namespace RalnoTix
{
    /// <summary>
    /// Takes a sale on the INPOS M530 register through the INPOS SDK: SatisBaslat connects,
    /// opens a receipt and sends ItemList; kismiOde sends one payment (tip 0 card, 1 cash,
    /// 2 meal card with its module number, 5 open account, 6 transfer); SatisIptal voids the open
    /// receipt. Each call returns false on a device error and leaves the device's message in Info.
    /// </summary>
    public partial class FrmInposOdemeAl : Form
    {
        public uint ApplicationNo { get; set; } = 1;
        public string EcrSerialNo { get; set; } = string.Empty;
        public string EcrIPAddress { get; set; } = "0.0.0.0";
        public int PortNo { get; set; } = 59000;
        public List<Item> ItemList { get; } = new List<Item>();

        public FrmInposOdemeAl()
        {
            InitializeComponent();
        }

        public bool SatisBaslat()
        {
            try
            {
                InposExtError err = InposExt.Initialize(ApplicationNo, EcrSerialNo.ToUpper(), EcrIPAddress.Replace(" ", ""), (ushort)PortNo, 2000);
                if (err == InposExtError.OK) err = InposExt.StartSale(3000);
                foreach (Item item in ItemList)
                {
                    if (err != InposExtError.OK) break;
                    err = InposExt.AddItem(item.ItemName, item.UnitCode, item.Section, item.Price, item.Quantity, item.DiscountAmount);
                }
                return Sonuc(err, "Satış başlatıldı.");
            }
            catch (Exception ex)
            {
                Info.Text = ex.Message;
                return false;
            }
        }

        public bool kismiOde(int tip, double tutar, int modul)
        {
            try
            {
                return Sonuc(InposExt.Payment(tip, Math.Round(tutar, 2), modul, 60000), string.Format("{0:#,##0.00} ödendi.", tutar));
            }
            catch (Exception ex)
            {
                Info.Text = ex.Message;
                return false;
            }
        }

        public bool SatisIptal()
        {
            try
            {
                bool sonuc = Sonuc(InposExt.CancelSale(3000), "Satış iptal edildi.");
                InposExt.CloseAll();
                return sonuc;
            }
            catch (Exception ex)
            {
                Info.Text = ex.Message;
                return false;
            }
        }

        private bool Sonuc(InposExtError err, string basariMesaji)
        {
            if (err == InposExtError.OK)
            {
                Info.Text = basariMesaji;
                return true;
            }
            Info.Text = "Cihaz hatası: " + (int)err + " (" + err.ToString() + ")\n" + InposFunctions.ErrorDetailString() + "\nTekrar denensin mi?";
            return false;
        }
    }
}
